/*
 * Empty base class with a parameterless constructor; Flickerdaten derives from it.
 */
namespace calvoLia.EN61000.Globals
{
    public class BaseData
    {
        public BaseData()
        {
        }
    }
}
