/*
 * Parameterless marker attribute that holds no data; only its presence on a member can carry
 * meaning.
 */
using System;

namespace calvoLia.EN61000.Globals.Attribute
{
    public class LogFieldAttribute : System.Attribute
    {
        public LogFieldAttribute()
        {
        }
    }
}
