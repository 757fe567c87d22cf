/*
 * Carries two 32-bit values, a client time and a last round-trip time, and moves them to and from
 * a TDR buffer. Pack and unpack handle the same two fields in the same order, so a change to one
 * must be mirrored in the other.
 */
using System;

namespace Protocol
{
public class CSReqHelloPara 
{
public UInt32 dwClientTime;
public UInt32 dwLastRTT;

public CSReqHelloPara()
{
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
    
   // A cutVer of 0 or above CURRVERSION is clamped to CURRVERSION. With both versions at 1, every
   // cutVer becomes 1, so the too-small check below cannot fire.
   if (0 == cutVer || CURRVERSION < cutVer) {
   cutVer = CURRVERSION;
   }
   if (BASEVERSION > cutVer) {
   return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
   }
   // The do/while(false) lets the first nonzero buffer result skip the remaining write and be
   // returned.
   do
   {
      iRet = destBuf.writeUInt32((UInt32)(dwClientTime));
      if (iRet != 0) { break; }
       
      iRet = destBuf.writeUInt32((UInt32)(dwLastRTT));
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
      iRet = srcBuf.readUInt32(ref dwClientTime);
      if (iRet != 0) { break; }
       
      iRet = srcBuf.readUInt32(ref dwLastRTT);
      if (iRet != 0) { break; }
   } while (false);

   return iRet;
}
} // public class CSReqHelloPara 
} // namespace Protocol
