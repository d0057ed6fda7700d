namespace DocumentTools
{
    /// <summary>
    /// 文件拖放处理（BodyForm.FileDropper 字段的类型，程序中没有创建它的地方）
    /// </summary>
    public class FileDropHandler
    {
    }
}
