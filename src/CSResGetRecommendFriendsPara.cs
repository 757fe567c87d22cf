/*
 * Holds a result prompt plus a counted list of recommended-friend entries, and serializes it to or
 * from a TDR buffer. The constructor pre-allocates all 60 entries, so unpack fills existing
 * objects in place. Pack and unpack both handle the prompt first, then a one-byte count, then only
 * that many entries. Each nested pack or unpack receives the already normalized cutVer.
 */
using System;

namespace Protocol
{
public class CSResGetRecommendFriendsPara 
{
public PromptInfo stResultInfo;
public Byte bUIDNum;
public RecommendFriendInfo[] astUIDList;

public CSResGetRecommendFriendsPara()
{
   stResultInfo = new PromptInfo();
   astUIDList = new RecommendFriendInfo[60];
   for (int i = 0; i < 60; i++)
   {
      astUIDList[i] = new RecommendFriendInfo();
   }
}
public static readonly UInt32 BASEVERSION = 698;
public static readonly UInt32 CURRVERSION = 698;
public tsf4g_tdr_csharp.TdrError.ErrorType construct()
{
   tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
   return iRet;
}
public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, UInt32 cutVer)
{
   tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
    
   if (0 == cutVer || CURRVERSION < cutVer) {
   cutVer = CURRVERSION;
   }
   // Versions below 698 are refused. For example, cutVer 0 or 700 becomes 698, while 500 returns
   // TDR_ERR_CUTVER_TOO_SMALL.
   if (BASEVERSION > cutVer) {
   return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
   }
   do
   {
      iRet = stResultInfo.pack(ref destBuf, cutVer);
      if (iRet != 0) { break; }
            
      iRet = destBuf.writeUInt8(bUIDNum);
      if (iRet != 0) { break; }
      // A count above 60 would index past astUIDList, so it ends packing with
      // TDR_ERR_REFER_SURPASS_COUNT.
      if (60 < bUIDNum) {
      return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
      }
      for (int i=0; i<bUIDNum; ++i)
      {
         iRet = astUIDList[i].pack(ref destBuf, cutVer);
         // This break leaves only the for loop. The do/while then ends and the failing code is
         // returned.
         if (iRet != 0) { break; }
      }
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
            
      iRet = srcBuf.readUInt8(ref bUIDNum);
      if (iRet != 0) { break; }
      // A count read from the buffer that is above 60 is rejected before any entry is unpacked.
      if (60 < bUIDNum) {
      return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
      }
      for (int i=0; i<bUIDNum; ++i)
      {
         iRet = astUIDList[i].unpack(ref srcBuf, cutVer);
         if (iRet != 0) { break; }
      }
   } while (false);

   return iRet;
}
} // public class CSResGetRecommendFriendsPara 
} // namespace Protocol
