using System;

namespace LT778
{
    /// <summary>
    /// 数据加载完成事件的参数: carries the loaded DataLt778 for DataLoaded778.
    /// </summary>
    public class DataLt778LoadedEventArgs : EventArgs
    {
        public DataLt778 DataLt778 { get; set; }
    }
}
