/*
 * Declares an empty public class with no members, so it carries no data or behaviour of its own.
 */
using System.IO.Ports;

namespace calvoLia.EN61000.BusinessLogic.EnumText
{
    public class EnumIhfEintrag
    {
    }
}
