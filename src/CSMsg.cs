/*
 * Serializes one client-server message as a header followed by a body whose layout is chosen by
 * the header's wMsgID. construct, pack and unpack each handle the header first. They then take
 * wMsgID as a 64-bit selector and pass it to the body, so the header must always come before the
 * body. pack and unpack both clamp the caller's cutVer to BASEVERSION..CURRVERSION before passing
 * it down.
 */
using System;
using tsf4g_tdr_csharp;

namespace Protocol
{
    //CS消息体
    public class CSMsg
    {
        /// <summary>
        /// Both parts are allocated here so construct, pack and unpack can call into them straight
        /// away.
        /// </summary>
        public CSMsg()
        {
            stHead = new CSMsgHead();
            stMsgPara = new CSMsgPara();
        }

        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
        
            iRet = stHead.construct();
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            // The selector is read only after the header's construct has run, so the body is set
            // up for whatever message ID the header now holds.
            System.Int64 unionSelector = stHead.wMsgID;
            
            iRet = stMsgPara.construct(unionSelector);
            if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            
            return iRet;
        }
        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
        
            // A cutVer of 0 means the newest layout, and anything above CURRVERSION is lowered to
            // it; for example, 900 becomes 700.
            if (0 == cutVer || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            
            // Both offsets mark where this message starts in destBuf. No space is reserved here,
            // so the later positional write lands on the first four bytes that stHead.pack puts
            // out.
            int backUpCost = destBuf.getUsedSize();
            int oldUsed = destBuf.getUsedSize();
            
            iRet = stHead.pack(ref destBuf, cutVer);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            System.Int64 unionSelector = stHead.wMsgID;
            
            iRet = stMsgPara.pack(unionSelector, ref destBuf, cutVer);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            
            // nCost counts header plus body: a 12-byte header and a 30-byte body give 42, which is
            // written at the message's start offset.
            int nCost = destBuf.getUsedSize() - oldUsed;
            iRet = destBuf.writeUInt32((uint)(nCost),backUpCost);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            return iRet;
        }
        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
        
            
             uint nMsgSize = 0; 
             // The total size is read with the positional overload at the current read offset,
             // ahead of the header. It is compared with the unread bytes so that a truncated
             // message fails before any field is decoded.
             iRet = srcBuf.readUInt32(ref nMsgSize, srcBuf.getUsedSize()); 
             if(iRet != TdrError.ErrorType.TDR_NO_ERROR) 
             { 
                 return iRet; 
             } 
            if (srcBuf.getLeftSize() < nMsgSize)
            {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            
            if (0 == cutVer || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            
            iRet = stHead.unpack(ref srcBuf, cutVer);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            System.Int64 unionSelector = stHead.wMsgID;
            
            // construct creates the body when it is null and resets it, so a body newer than
            // cutVer, which unpack does not read, is left at its defaults.
            iRet = stMsgPara.construct(unionSelector);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            // The body is read with the layout picked by the same selector that construct just
            // used, so the header must be unpacked first.
            iRet = stMsgPara.unpack(unionSelector, ref srcBuf, cutVer);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            
            return iRet;
        }
        /// <summary>
        /// These bounds limit the cutVer that this class accepts before handing it to the header
        /// and body.
        /// </summary>
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 700;
        public CSMsgHead stHead;
        public CSMsgPara stMsgPara;
    };
    
    /// <summary>
    /// stHead和stMsgPara是CSMsg对象必须的成员，实际的消息体内容需要填充到stMsgPara中
    /// stMsgPara是一个联合体，联合体中指定类型的对象和stHead中wMsgID字段相对应，
    /// 联合体中各个条目的名称与wMsgID的枚举名称基本一致。
    /// </summary>
}
