/*
 * Carries a result prompt, an echoed 32-bit client time and a 16-bit next-hello interval, and
 * serializes them to or from a TDR buffer. Pack and unpack both handle the prompt first, then the
 * time, then the interval, and stop at the first nonzero result. The nested prompt receives the
 * already normalized cutVer.
 */
using System;

namespace Protocol
{
public class CSResHelloPara 
{
public PromptInfo stResultInfo;
public UInt32 dwClientTime;
public UInt16 wNextHelloInterval;

public CSResHelloPara()
{
   // Only stResultInfo needs allocating, since the other two fields are value types that default
   // to zero.
   stResultInfo = new PromptInfo();
}
public static readonly UInt32 BASEVERSION = 1;
public static readonly UInt32 CURRVERSION = 1;
public tsf4g_tdr_csharp.TdrError.ErrorType construct()
{
   tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
   return iRet;
}
public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, UInt32 cutVer)
{
   tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
    
   // A cutVer of 0 or anything above 1 is clamped to 1, so the too-small branch cannot be reached
   // while both versions are 1.
   if (0 == cutVer || CURRVERSION < cutVer) {
   cutVer = CURRVERSION;
   }
   if (BASEVERSION > cutVer) {
   return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
   }
   do
   {
      iRet = stResultInfo.pack(ref destBuf, cutVer);
      if (iRet != 0) { break; }
            
      iRet = destBuf.writeUInt32(dwClientTime);
      if (iRet != 0) { break; }
       
      iRet = destBuf.writeUInt16(wNextHelloInterval);
      if (iRet != 0) { break; }
   } while (false);

   return iRet;
}
public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, UInt32 cutVer)
{
   tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

   if (0 == cutVer || CURRVERSION < cutVer) {
   cutVer = CURRVERSION;
   }
   if (BASEVERSION > cutVer) {
   return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
   }
   do 
   {
      iRet = stResultInfo.unpack(ref srcBuf, cutVer);
      if (iRet != 0) { break; }
            
      iRet = srcBuf.readUInt32(ref dwClientTime);
      if (iRet != 0) { break; }
       
      iRet = srcBuf.readUInt16(ref wNextHelloInterval);
      if (iRet != 0) { break; }
   } while (false);

   return iRet;
}
} // public class CSResHelloPara 
} // namespace Protocol
