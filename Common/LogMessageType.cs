/*
 * A long-based enum with a single category, EngineStartupError.
 */
namespace Common
{
    /// <summary>
    /// 日志类别；其值即该类日志文件的最大字节数
    /// </summary>
    public enum LogMessageType : long
    {
        EngineStartupError = 2048
    }
}
