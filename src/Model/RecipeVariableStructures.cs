using System;

namespace CALLANOR.Model
{
    [Serializable]
    public class RecipeVariableStructures
    {
        public int ProcessTime;
        public int DesiredPowerWatts;
        public int DesiredPowerPercent;
        public int DesiredTemperature;
        public int MinimumProcessTemperature;
        public int MaximumProcessTemperature;
    }
}
