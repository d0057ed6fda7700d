/*
 * Appends each WarningInfo that Aspose.Words reports through Warning to the public Warnings list,
 * in arrival order, for callers to read afterwards.
 */
using System.Collections.Generic;
using Aspose.Words;

namespace DocumentTools
{
    /// <summary>
    /// 收集WORD文档加载和转换时的告警信息，写入告警日志
    /// </summary>
    public class AspWordsWarningCallBack : IWarningCallback
    {
        public List<WarningInfo> Warnings = new List<WarningInfo>();

        public void Warning(WarningInfo info)
        {
            Warnings.Add(info);
        }
    }
}
