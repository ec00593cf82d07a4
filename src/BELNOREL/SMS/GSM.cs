/*
 * Holds five string settings for one GSM configuration. The constructor supplies the port number,
 * and the other four stay null until they are assigned through their properties.
 */
namespace BELNOREL.SMS
{
    public class GSM
    {
        string userName;
        string password;
        string smsNo;
        string portNo;
        string gsmNo;

        /// <summary>
        /// Only the port is required up front. PortNo can still overwrite it later, and no value is
        /// checked for null or format.
        /// </summary>
        public GSM(string _portNo)
        {
            portNo = _portNo;
        }

        public string UserName
    {
      get
      {
        return this.userName;
      }
      set
      {
        this.userName = value;
      }
    }
 
    public string Password
    {
      get
      {
        return this.password;
      }
      set
      {
        this.password = value;
      }
    }

    public string SMSNo
    {
      get
      {
        return this.smsNo;
      }
      set
      {
        this.smsNo = value;
      }
    }

    public string PortNo
    {
      get
      {
        return this.portNo;
      }
      set
      {
        this.portNo = value;
      }
    }

    public string GSMNo
    {
      get
      {
        return this.gsmNo;
      }
      set
      {
        this.gsmNo = value;
      }
    }

    }
}
