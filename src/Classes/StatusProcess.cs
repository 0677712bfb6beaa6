/*
 * Looks up a licence application by serial number and ID number from a web service using a bearer
 * token, deserialises the JSON answer into StatusModel, and reduces it to one line of date and
 * status. GetDataAsync answers null when the service has no application and reports every other
 * HTTP failure as an exception, which GetFaLicenseStatus turns into a text that gives the reason.
 */
using System;
using System.Threading.Tasks;

namespace FinAdmin.Classes
{
    /// <summary>
    /// JSON properties are matched to these members by name; statusDate is not nullable, so a
    /// missing date arrives as DateTime.MinValue.
    /// </summary>
    public class StatusModel
    {
        public string serialNumber { get; set; }
        public string referenceNumber { get; set; }
        public string memberNo { get; set; }
        public string applicationType { get; set; }
        public string applicationNumber { get; set; }
        public string idorInstNumber { get; set; }
        public string calibre { get; set; }
        public string make { get; set; }
        public DateTime statusDate { get; set; }
        public string status { get; set; }
        public string statusDescription { get; set; }
        public string nextStep { get; set; }
        public string licenseApplicationStatusTimelines { get; set; }
    }

    class StatusProcess
    {
        public static async Task<StatusModel> GetDataAsync(string serial, string id, string tokenString)
        {
            try
            {
                string uri = RestfulClient.ApiClient.BaseAddress?.ToString() + "LicensedFirearms/GetLicenseApplication?serialNumber=" + serial + "&idNo=" + id;
                // The token is set on the shared client's default headers, so it stays in place
                // for later requests made through RestfulClient.ApiClient.
                RestfulClient.ApiClient.DefaultRequestHeaders.Authorization = new System.Net.Http.Headers.AuthenticationHeaderValue("Bearer", tokenString);
                var response = await RestfulClient.ApiClient.GetAsync(uri);
                if (response.IsSuccessStatusCode)
                {
                    return Newtonsoft.Json.JsonConvert.DeserializeObject<StatusModel>(await response.Content.ReadAsStringAsync());
                }
                else if (response.StatusCode == System.Net.HttpStatusCode.NotFound)
                {
                    // The service has no application for the serial and ID numbers.
                    return null;
                }
                else
                {
                    // A non-success status becomes an exception that carries only the reason
                    // phrase; transport errors are rewrapped below with their full text.
                    throw new Exception(response.ReasonPhrase);
                }
            }
            catch (System.Net.Http.HttpRequestException rx)
            {
                throw new Exception(rx.ToString());
            }
        }
        public static async Task<string> GetFaLicenseStatus(string Serialnumber, string IdNumber, string TokenString)
        {
            string ApplicationStatus = string.Empty;
            try
            {
                StatusModel myObj = new StatusModel();
                myObj = await StatusProcess.GetDataAsync(Serialnumber, IdNumber, TokenString);
                if (myObj == null)
                {
                    return "No Application Found!";
                }
                // Properties are visited by reflection; statusDate is declared before status, so
                // with properties returned in declaration order the result reads dd/MM/yyyy :
                // <status>.
                foreach (var item in myObj.GetType().GetProperties())
                {
                    if (item.Name == "statusDate")
                    {
                        DateTime dttm = DateTime.Parse(item.GetValue(myObj).ToString());
                        string sdt = dttm.ToString("dd/MM/yyyy");
                        ApplicationStatus = ApplicationStatus + sdt + " : ";
                    }
                    if (item.Name == "status")
                    {
                        ApplicationStatus = ApplicationStatus + item.GetValue(myObj).ToString();
                    }
                }

            }
            catch (Exception ex)
            {
                // A failure (service unreachable, token refused, server error, or an answer without
                // a status) is not the same as no application: its reason replaces the whole text,
                // even a date already appended.
                ApplicationStatus = "Status lookup failed: " + ex.Message;
            }



            return ApplicationStatus;
        }
    }
}
