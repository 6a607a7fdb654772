using System;
using System.Web.Services;

namespace DotNetServices {
    // The back end that both clients call: a SOAP face on AreaCodeService's split rule.
    [WebService(Namespace="http://areacodes.example/webservices")]
    public class AreaCodeService2 : WebService {
        [WebMethod]
        public string CheckForSplit(string strPhoneNumber) {
            return new AreaCodeService().CheckForSplit(strPhoneNumber);
        }

        // Returns the area code that this area code and exchange have now.
        [WebMethod(MessageName="CheckForSplit2")]
        public int CheckForSplit(int iAreaCode, int iExchange) {
            string strNewNumber = CheckForSplit(iAreaCode.ToString("D3") + iExchange.ToString("D3") + "0000");
            if (strNewNumber == null)
                return iAreaCode;
            return int.Parse(strNewNumber.Substring(0, 3));
        }
    }
}
