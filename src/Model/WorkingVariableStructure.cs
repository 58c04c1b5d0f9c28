/*
 * Holds one sample of integer live readings. Parse fills it from an 11-field text record, and
 * Clone and Set copy all twelve fields, Error included, between instances.
 * FrequencyVariableStructure holds eight frequency values. The OPC server publishes both under its
 * Live and Frequency folders.
 */
using CALLANOR.Utils;

namespace CALLANOR.Model
{
    public class WorkingVariableStructure
    {
        public int AmpUnit { get; set; }
        public int ChannelNumber { get; set; }
        public int Frequency1 { get; set; }
        public int TC6 { get; set; }
        public int Frequency2 { get; set; }
        public int Power1 { get; set; }
        public int Power2 { get; set; }
        public int BathTemperature { get; set; }
        public int TC1 { get; set; }
        public int TC2 { get; set; }
        public int Status { get; set; }
        /// <summary>
        /// Not filled by Parse, so it keeps its previous value; only Clone and Set carry it.
        /// </summary>
        public int Error { get; set; }

        /// <summary>
        /// Fields map by position, e.g. values[0] to AmpUnit and values[10] to Status, and each
        /// text is converted by Global.ParseInt. Any length other than exactly 11 returns false and
        /// leaves every field untouched, and a null array throws.
        /// </summary>
        public bool Parse(string[] values)
        {
            if (values.Length != 11) return false;
            AmpUnit = Global.ParseInt(values[0]);
            ChannelNumber = Global.ParseInt(values[1]);
            Frequency1 = Global.ParseInt(values[2]);
            TC6 = Global.ParseInt(values[3]);
            Frequency2 = Global.ParseInt(values[4]);
            Power1 = Global.ParseInt(values[5]);
            Power2 = Global.ParseInt(values[6]);
            BathTemperature = Global.ParseInt(values[7]);
            TC1 = Global.ParseInt(values[8]);
            TC2 = Global.ParseInt(values[9]);
            Status = Global.ParseInt(values[10]);
            return true;
        }
        /// <summary>
        /// All fields are ints, so the copy shares nothing with the source, and later changes to
        /// either one stay separate.
        /// </summary>
        public WorkingVariableStructure Clone()
        {
            WorkingVariableStructure ret = new WorkingVariableStructure();

            ret.AmpUnit = this.AmpUnit;
            ret.ChannelNumber = this.ChannelNumber;
            ret.Frequency1 = this.Frequency1;
            ret.TC6 = this.TC6;
            ret.Frequency2 = this.Frequency2;
            ret.Power1 = this.Power1;
            ret.Power2 = this.Power2;
            ret.BathTemperature = this.BathTemperature;
            ret.TC1 = this.TC1;
            ret.TC2 = this.TC2;
            ret.Status = this.Status;
            ret.Error = this.Error;

            return ret;
        }
        /// <summary>
        /// Overwrites this instance in place, so every holder of this reference sees the new
        /// values; a null argument throws.
        /// </summary>
        public void Set(WorkingVariableStructure data)
        {
            this.AmpUnit = data.AmpUnit;
            this.ChannelNumber = data.ChannelNumber;
            this.Frequency1 = data.Frequency1;
            this.TC6 = data.TC6;
            this.Frequency2 = data.Frequency2;
            this.Power1 = data.Power1;
            this.Power2 = data.Power2;
            this.BathTemperature = data.BathTemperature;
            this.TC1 = data.TC1;
            this.TC2 = data.TC2;
            this.Status = data.Status;
            this.Error = data.Error;

        }
    }
    /// <summary>
    /// Plain holder whose eight values are published as Frequency01..Frequency08; no parsing or
    /// copying exists for it here.
    /// </summary>
    public class FrequencyVariableStructure
    {
        public int Frequency01 { get; set; }
        public int Frequency02 { get; set; }
        public int Frequency03 { get; set; }
        public int Frequency04 { get; set; }
        public int Frequency05 { get; set; }
        public int Frequency06 { get; set; }
        public int Frequency07 { get; set; }
        public int Frequency08 { get; set; }
    }

}
