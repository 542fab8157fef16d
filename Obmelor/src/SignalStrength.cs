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
        /// A detailed value of zero or less shows the NotAvailable text instead of a number.
        /// </summary>
        public SignalStrength(int basic, int detailed)
        {
            Basic = basic;
            if(detailed>0)
                Detailed = detailed.ToString();
            else
                Detailed = Resources.NotAvailable;
        }
    }
    
}
