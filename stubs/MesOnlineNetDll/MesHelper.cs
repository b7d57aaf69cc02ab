// Stand-in for the MES client library MesOnlineNetDll: the members the test station calls. Each
// request is posted as JSON to {MesUrl}/{request name}; the MES answers {"Result": "OK" or "NG",
// "Message": "..."}. mes_server.py beside this file is a plain MES server to run it against.
using System;
using System.Collections.Generic;
using System.Net;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace MesOnlineNetDll
{
    public enum MesRespType
    {
        Success,
        Fail,
        Error,
    }

    public class CheckSnParam
    {
        public string UserId { get; set; }
        public string EqpId { get; set; }
        public string StepId { get; set; }
        public string SerialNumber { get; set; }
    }

    public class UploadMesParam
    {
        public string UserId { get; set; }
        public string EqpId { get; set; }
        public string StepId { get; set; }
        public string SerialNumber { get; set; }
        public string ChipId { get; set; }
        public string TestStepId { get; set; }
        public bool IsPass { get; set; }
        public string MacAddress { get; set; }
        public string FailBin { get; set; }
        public string FixtureId { get; set; }
        public Dictionary<string, string> CallbackItems { get; } = new Dictionary<string, string>();

        public void AddCallbackItem(string name, string value)
        {
            CallbackItems[name] = value;
        }
    }

    public class MesHelper
    {
        private readonly string url;

        public MesHelper(string url)
        {
            this.url = url.TrimEnd('/');
        }

        public MesRespType CheckSerialNum(CheckSnParam param, ref string errMsg)
        {
            return Post("CheckSerialNum", param, ref errMsg);
        }

        public MesRespType UploadToMes(UploadMesParam param, ref string errMsg)
        {
            return Post("UploadToMes", param, ref errMsg);
        }

        private MesRespType Post(string request, object param, ref string errMsg)
        {
            try
            {
                using (WebClient client = new WebClient())
                {
                    client.Encoding = Encoding.UTF8;
                    client.Headers[HttpRequestHeader.ContentType] = "application/json";
                    JObject answer = JObject.Parse(client.UploadString(url + "/" + request, JsonConvert.SerializeObject(param)));
                    errMsg = (string)answer["Message"] ?? "";
                    return (string)answer["Result"] == "OK" ? MesRespType.Success : MesRespType.Fail;
                }
            }
            catch (Exception ex)
            {
                errMsg = ex.Message;
                return MesRespType.Error;
            }
        }
    }
}
