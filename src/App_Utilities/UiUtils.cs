using System;
using System.Web;
using System.Web.UI.WebControls;


namespace Jquery_Asp.Net.App_Utilities
{
    public class UiUtils
    {
    }
    //Class JQDeSeriazile Item
    public class JQDeSeriazileItem
    {
        private string _name;
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }
        private string _value;
        public string Value
        {
            get { return _value; }
            set { _value = value; }
        }
    }

    //Class JQDeSeriazile Proccess
    public class JQDeSeriazileProcess
    {
        private string[] _strKeyValue;
        private string _stringParm;
        public string StringParm
        {
            get { return _stringParm; }
            set { _stringParm = value; }
        }
        private JQDeSeriazileItem _item = new JQDeSeriazileItem();
        /// <summary>
        /// The text is split into "key=value" pairs on '&amp;' once, and each lookup searches those
        /// pairs.
        /// </summary>
        public JQDeSeriazileProcess(string stringParm)
        {
            StringParm = stringParm;
            _strKeyValue = StringParm.Split('&');
        }
        public JQDeSeriazileItem this[string Name]
        {
            get
            {
                // An empty parameter string yields null rather than an item, so callers reading
                // Value must expect that.
                if (StringParm == string.Empty) return null;
                JQDeSeriazileItem item = new JQDeSeriazileItem();
                item.Name = Name;
                // The first pair whose decoded key is Name, ignoring case, is taken.
                string strResult = Array.Find(_strKeyValue, element => HttpUtility.UrlDecode(element.Split('=')[0]).ToLower() == Name.ToLower());
                if (strResult == null)
                {
                    // A field with no matching pair gets an empty value, not null.
                    item.Value = "";
                    return item;
                }
                string[] retVal = strResult.Split('=');
                // Only the part between the first and second '=' is kept and URL-decoded, so "a=b"
                // gives "b" and "a" gives "".
                item.Value = (retVal.Length > 1 && retVal[1] != null) ? HttpUtility.UrlDecode(retVal[1]) : "";
                return item;
            }
        }
    }

    //Class JQDeSeriazile
    public class JQDeSeriazile
    {
        private JQDeSeriazileProcess _process;
        public JQDeSeriazile(string parms)
        {
            // The string is split into pairs before each key and value is URL-decoded.
            _process = new JQDeSeriazileProcess(parms);
        }
        public JQDeSeriazileItem this[string Name]
        {
            get
            {
                return _process[Name];
            }
        }
    }

}
