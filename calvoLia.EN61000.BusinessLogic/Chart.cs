/*
 * Flattens one reflected property of a list of harmonic records into a single list of doubles for
 * charting. The caller picks the property by passing the PropertyInfo array and an index into it.
 * Each record's value is read through reflection and appended in record order.
 */
using System;
using System.Collections.Generic;
using calvoLia.EN61000.BusinessLogic.EnumText;
using calvoLia.EN61000.Drivers;
using static calvoLia.EN61000.Globals.DataTypes;
using calvoLia.EN61000.Globals.Data;
using System.Reflection;

namespace calvoLia.EN61000.BusinessLogic
{
    public class Chart
    {

        public Chart()
        {

        }
        /// <summary>
        /// Float and int values add one entry per record, and list properties add all their
        /// elements. Any other property type adds nothing. Example: two records whose chosen
        /// List&lt;float&gt; holds {1.5, NaN} yield [1.5, 0, 1.5, 0]. PropertyIndex must be a valid
        /// index into HarmonicMessProp or the indexer throws.
        /// </summary>
        public List<double> GetHarmonicData(List<Harmonicdaten> List, int PropertyIndex, PropertyInfo[] HarmonicMessProp)
        {
            List<double> values = new List<double>();
            foreach (Harmonicdaten item in List)
            {
                //float
                if (HarmonicMessProp[PropertyIndex].PropertyType == typeof(float))
                {
                    float Value = (float)HarmonicMessProp[PropertyIndex].GetValue(item, null);
                    // NaN is replaced by 0 so the chart gets a plottable number; float.Equals
                    // treats NaN as equal to NaN, so this test matches it.
                    if (Value.Equals(float.NaN))
                        Value = 0;
                    values.Add(Value);
                }
                //Listreal
                if (HarmonicMessProp[PropertyIndex].PropertyType == typeof(List<float>))
                {
                    List<float> ListPhase;
                    ListPhase = (List<float>)HarmonicMessProp[PropertyIndex].GetValue(item, null);
                    int Index = 0;
                    foreach (float _Phase in ListPhase)
                    {
                        float Phase = _Phase;
                        if (Phase.Equals(float.NaN))
                            Phase = 0;
                        values.Add(Phase);
                        Index++;
                    }
                }
                //integer
                if (HarmonicMessProp[PropertyIndex].PropertyType == typeof(int))
                {
                    int Value = (int)HarmonicMessProp[PropertyIndex].GetValue(item, null);
                    values.Add(Value);
                }
                //Listinteger                
                if (HarmonicMessProp[PropertyIndex].PropertyType == typeof(List<int>))
                {
                    List<int> ListPhase;
                    ListPhase = (List<int>)HarmonicMessProp[PropertyIndex].GetValue(item, null);
                    int Index = 0;
                    foreach (int _Phase in ListPhase)
                    {
                        int Phase = _Phase;
                        values.Add(Phase);
                        Index++;
                    }
                }                
            }
            return values;
        }
    }

}
