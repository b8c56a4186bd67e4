/*
 * Subclass of HarmonicResults that adds no members, so it keeps the behaviour of its base class
 * unchanged.
 */
using calvoLia.EN61000.Globals;
using calvoLia.EN61000.Globals.Data;
using calvoLia.EN61000.Globals.Attribute;

namespace calvoLia.EN61000.BusinessLogic
{
    public class HarmonicResults_4_7:HarmonicResults
    {
        public HarmonicResults_4_7()
        {

        }
    }
}
