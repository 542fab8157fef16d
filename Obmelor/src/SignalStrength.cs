using Obmelor.Properties;

namespace Obmelor
{
    public class SignalStrength
    {
        public int Basic { get; set; }
        public string Detailed { get; set; }

        public void ResetData()
        {
            Basic = 0;
            Detailed = Resources.NotAvailable;
        }

        /// <summary>
        /// A valDet of zero or less shows the NotAvailable text instead of a number.
        /// </summary>
        public SignalStrength(int val, int valDet)
        {
            Basic = val;
            if(valDet>0)
                Detailed = valDet.ToString();
            else
                Detailed = Resources.NotAvailable;
        }
    }
    
}
