namespace BrareRen
{
    /// <summary>
    /// 测试项结果 (DeviceJson.testItemList)
    /// </summary>
    class TestItemJson
    {
    }
}
