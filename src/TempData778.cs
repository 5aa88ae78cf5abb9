namespace LT778
{
    /// <summary>
    /// 读取文件时的临时数据。
    /// ReadFileToTemp778 fills it from a file, and UpdateData778 copies it into DataLt778. It has
    /// DataLt778's fields and lengths, and the fields that the file does not carry keep
    /// DataLt778's defaults.
    /// </summary>
    public class TempData778 : DataLt778
    {
    }
}
