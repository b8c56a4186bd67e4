/*
 * Maps a flicker norm to the set of measurement quantities it requires, combined as bit flags, and
 * tests whether one combination includes another.
 */
using calvoLia.EN61000.Globals;

namespace calvoLia.EN61000.Globals
{
    public static class FlickerMeasurementSettings
    {
        public static DataTypes.FlickerMeasurementSettings GetFlickerMeasurementSettings(DataTypes.FNRM FlickerNorm)
        {
            DataTypes.FlickerMeasurementSettings Settings = DataTypes.FlickerMeasurementSettings.dt;
            // Any norm not listed here keeps the default of dt alone.
            switch (FlickerNorm)
            {
                case DataTypes.FNRM.EN61000_3_3_1995_A1_2001_A2_2005:
                case DataTypes.FNRM.EN61000_3_3_2008:
                case DataTypes.FNRM.EN61000_3_11_2000:
                    Settings = DataTypes.FlickerMeasurementSettings.dt |
                        DataTypes.FlickerMeasurementSettings.dc |
                        DataTypes.FlickerMeasurementSettings.dmax |
                        DataTypes.FlickerMeasurementSettings.Pst |
                        DataTypes.FlickerMeasurementSettings.Plt |
                        DataTypes.FlickerMeasurementSettings.SlidingPlt;
                    break;
                // Annex B2 requires only dt, dc and dmax, without Pst, Plt or sliding Plt.
                case DataTypes.FNRM.EN61000_3_3_2008_Annex_B2:
                    Settings = DataTypes.FlickerMeasurementSettings.dt |
                        DataTypes.FlickerMeasurementSettings.dc |
                        DataTypes.FlickerMeasurementSettings.dmax;
                    break;
            }
            return Settings;
        }

        public static bool ContainsFlickerMeasurementSettings(DataTypes.FlickerMeasurementSettings Combined, DataTypes.FlickerMeasurementSettings CheckAgainst)
        {
            // True only when every bit of CheckAgainst is also set in Combined. For example, dt|dc
            // checked against dt|dmax gives false. A CheckAgainst with no bits set always gives
            // true.
            return (Combined & CheckAgainst) == CheckAgainst;
        }
    }
}
