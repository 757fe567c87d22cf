// Stand-in for the TDR runtime (tsf4g_tdr_csharp), written from this project's calls:
// the error codes the records return. 0 is success, every failure is below 0.
namespace tsf4g_tdr_csharp
{
    public class TdrError
    {
        public enum ErrorType
        {
            TDR_NO_ERROR = 0,
            TDR_ERR_SHORT_BUF_FOR_WRITE = -1,
            TDR_ERR_SHORT_BUF_FOR_READ = -2,
            TDR_ERR_STR_LEN_TOO_SMALL = -3,
            TDR_ERR_STR_LEN_TOO_BIG = -4,
            TDR_ERR_STR_LEN_CONFLICT = -5,
            TDR_ERR_MINUS_REFER_VALUE = -6,
            TDR_ERR_REFER_SURPASS_COUNT = -7,
            TDR_ERR_ARG_IS_NULL = -8,
            TDR_ERR_CUTVER_TOO_SMALL = -9,
            TDR_ERR_CUTVER_CONFILICT = -10,
            TDR_ERR_NET_CUTVER_INVALID = -11,
            TDR_ERR_INVALID_BUFFER_PARAMETER = -12,
            TDR_ERR_HAVE_NOT_SET_SIZEINFO = -13,
        }
    }
}
