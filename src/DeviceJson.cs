namespace BrareRen
{
    using System.Collections.Generic;
    using Newtonsoft.Json;

    /// <summary>
    /// 设备测试结果
    /// </summary>
    class DeviceJson
    {
        /// <summary>
        /// 测试结果  PASS or FAIL
        /// </summary>
        public string result { get; set; }
        /// <summary>
        /// 不良代码  T:触控  F: FPINT
        /// </summary>
        public string ngtype { get; set; }

        /// <summary>
        /// 测试列表
        /// </summary>
        public List<TestItemJson> testItemList { get; set; }
    }
}
