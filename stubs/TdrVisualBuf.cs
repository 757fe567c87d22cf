// Stand-in for the TDR runtime (tsf4g_tdr_csharp), written from this project's calls:
// the text that visualize builds, and the helpers that print one field a line.
namespace tsf4g_tdr_csharp
{
    public class TdrVisualBuf
    {
        private System.Text.StringBuilder text = new System.Text.StringBuilder();

        public TdrError.ErrorType sprintf(string format, params object[] args)
        {
            try
            {
                text.AppendFormat(System.Globalization.CultureInfo.InvariantCulture, format, args);
            }
            catch (System.FormatException)
            {
                return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
            }
            return TdrError.ErrorType.TDR_NO_ERROR;
        }

        public string getVisualBuf() { return text.ToString(); }
    }

    public class TdrBufUtil
    {
        // A negative indent prints no indent.
        private static TdrError.ErrorType printName(ref TdrVisualBuf buf, int indent, string name)
        {
            return buf.sprintf("{0}{1}", new string(' ', indent > 0 ? indent * 4 : 0), name);
        }

        // One line: indent, [name], the value in `format`, then the separator.
        public static TdrError.ErrorType printVariable(ref TdrVisualBuf buf, int indent, char separator, string name, string format, params object[] args)
        {
            TdrError.ErrorType ret = printName(ref buf, indent, name + ": ");
            if (ret == TdrError.ErrorType.TDR_NO_ERROR)
            {
                ret = buf.sprintf(format, args);
            }
            return ret == TdrError.ErrorType.TDR_NO_ERROR ? buf.sprintf("{0}", separator) : ret;
        }

        // The heading of a nested record; its fields follow.
        public static TdrError.ErrorType printVariable(ref TdrVisualBuf buf, int indent, char separator, string name, bool withSep)
        {
            TdrError.ErrorType ret = printName(ref buf, indent, name);
            return (ret == TdrError.ErrorType.TDR_NO_ERROR && withSep) ? buf.sprintf("{0}", separator) : ret;
        }

        // The heading of element `index` of a nested-record array.
        public static TdrError.ErrorType printVariable(ref TdrVisualBuf buf, int indent, char separator, string name, int index, bool withSep)
        {
            return printVariable(ref buf, indent, separator, name + "[" + index + "]", withSep);
        }

        // The label and count of an array; the caller prints the values and the separator.
        public static TdrError.ErrorType printArray(ref TdrVisualBuf buf, int indent, char separator, string name, long count)
        {
            return printName(ref buf, indent, name + "[" + count + "]:");
        }

        public static TdrError.ErrorType printString(ref TdrVisualBuf buf, int indent, char separator, string name, byte[] str)
        {
            string value = str == null ? "" : System.Text.Encoding.UTF8.GetString(str, 0, TdrTypeUtil.cstrlen(str));
            return printVariable(ref buf, indent, separator, name, "{0}", value);
        }

        public static TdrError.ErrorType printString(ref TdrVisualBuf buf, int indent, char separator, string name, int index, byte[] str)
        {
            return printString(ref buf, indent, separator, name + "[" + index + "]", str);
        }
    }

    public class TdrTypeUtil
    {
        // The number of bytes before the first 0 (the whole array when it holds none).
        public static int cstrlen(byte[] str)
        {
            int i = 0;
            while (i < str.Length && str[i] != 0)
            {
                ++i;
            }
            return i;
        }
    }
}
