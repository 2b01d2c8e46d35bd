/*
 * Plain holder for eleven string settings, each starting as an empty string rather than null,
 * grouped by name prefix into API info, device info, file versions and form position.
 */
namespace EvleLio
{
    public class PosConfig
    {
        public string API_Info__Server_Name = "";
        public string API_Info__Email = "";
        public string API_Info__Spot_ID = "";
        public string API_Info__Spot_Name = "";
        public string Device_Info__GUID = "";
        public string Device_Info__Device_ID = "";
        public string Device_Info__Device_Type = "";
        public string Device_Info__Device_Name = "";
        public string File_Versions__updater = "";
        public string Form_configuration__Left = "";
        public string Form_configuration__Top = "";
    }
}
