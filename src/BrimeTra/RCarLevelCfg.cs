/*
 * Holds one car-level configuration record and converts it between its fields, a binary buffer and
 * readable text through the tsf4g TDR library. Writing and the two read paths all walk the same 20
 * fields in the same fixed order, so a record packed by pack is read back field for field by
 * unpack. load reads that same sequence but first switches off the read buffer's endian handling.
 * Each byte-array overload checks the array, wraps it in a TDR buffer and hands off to the
 * matching buffer overload, which does the field work. Every step returns a TDR error code, and
 * the first nonzero code ends the sequence at once.
 */
namespace BrimeTra {
    using System;
    using tsf4g_tdr_csharp;


    /// <summary>
    /// Each public field is one slot in the serialized record, and the class keeps no other state,
    /// so a single instance can be reused to read record after record.
    /// </summary>
    public class RCarLevelCfg : tsf4g_csharp_interface {
        /// <summary>
        /// The order of these declarations matches the order pack, unpack, load and visualize use,
        /// and the id tags count that position from 0. Adding, removing or reordering a field means
        /// changing all four methods the same way, or the field data will be read into the wrong
        /// slots.
        /// </summary>
        public uint dwCarID;	/// id=0
        public byte bLevel;	/// id=1
        public uint dwUpgrateGold;	/// id=2
        public uint dwUpgrateTrophy;	/// id=3
        public float fSpeed;	/// id=4
        public float fSpeedShow;	/// id=5
        public float fAcclerate;	/// id=6
        public float fAcclerateShow;	/// id=7
        public float fGas;	/// id=8
        public float fGasShow;	/// id=9
        public float fWeight;	/// id=10
        public float fWeightShow;	/// id=11
        public float fChangeRoadSpeed;	/// id=12
        public float fChangeRoadSpeedShow;	/// id=13
        public uint dwExtraGoldRatio;	/// id=14
        public uint dwMilegeExtraScore;	/// id=15
        public byte bSkillID;	/// id=16
        public uint dwSkillPara1;	/// id=17
        public uint dwSkillParaTranslated;	/// id=18
        public float fSkillDefaultValue;	/// id=19


        /// <summary>
        /// Both version bounds are 1, and every method that takes a cut version clamps it into this
        /// range before touching any field.
        /// </summary>
        public static readonly uint BASEVERSION = (UInt32)1;
        public static readonly uint CURRVERSION = (UInt32)1;

        /// <summary>
        /// Sets nothing and always reports success, so a new or reused instance keeps the C#
        /// defaults of zero or whatever values it already held.
        /// </summary>
        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            return iRet;
        }
        /// <summary>
        /// On success the caller gets back the buffer that the write buffer holds, plus the number
        /// of bytes written. On failure neither buffer nor usedSize is assigned, so the caller
        /// should not read usedSize after a nonzero return.
        /// </summary>
        public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, UInt32 cutVer){

            // Rejects a null array, an empty array, or a size larger than the array. For example,
            // a 50-byte array with size 64 fails here before any field is written.
            if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0)){
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

            TdrWriteBuf destBuf = new TdrWriteBuf(ref buffer, size);

            // Field encoding happens in the buffer overload below; this overload only adds the
            // array checks and copies the results back out.
            TdrError.ErrorType ret = pack(ref destBuf, cutVer);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR){
                buffer = destBuf.getBeginPtr();
                usedSize = destBuf.getUsedSize();
            }
            return ret;
        }
        /// <summary>
        /// Writes all 20 fields in declaration order. Unsigned 32-bit fields use writeUInt32, byte
        /// fields use writeUInt8 and float fields use writeFloat. If those write 4, 1 and 4 bytes,
        /// one record takes 7×4 + 2×1 + 11×4 = 74 bytes.
        /// </summary>
        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, UInt32 cutVer){
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            // A cut version of 0 means "current", and any value above CURRVERSION is lowered to
            // it. With both constants at 1, an input of 0, 1 or 7 all end up as 1 here.
            if (cutVer == 0 || CURRVERSION < cutVer){
                cutVer = CURRVERSION;
            }

            // Because of the clamp above, this only fires if the requested version is below
            // BASEVERSION. The fields written below do not depend on cutVer, so every accepted
            // version gives the same layout.
            if (BASEVERSION > cutVer) {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            // Any nonzero code from a write, such as running out of room, stops packing at that
            // field. Fields written before it stay in the buffer.
            iRet = destBuf.writeUInt32(dwCarID);
            if (iRet != 0){
                return iRet;
            }
            // Only one byte is written for the level, so the reader must use readUInt8 at this
            // same position to stay aligned with the next fields.
            iRet = destBuf.writeUInt8(bLevel);
            if (iRet != 0){
                return iRet;
            }
            iRet = destBuf.writeUInt32(dwUpgrateGold);
            if (iRet != 0){
                return iRet;
            }
            iRet = destBuf.writeUInt32(dwUpgrateTrophy);
            if (iRet != 0){
                return iRet;
            }
            // Ten float fields follow back to back, each plain value followed by its Show
            // counterpart. Their order must stay identical in unpack, load and visualize.
            iRet = destBuf.writeFloat(fSpeed);
            if (iRet != 0)
            {
                return iRet;
            }
            iRet = destBuf.writeFloat(fSpeedShow);
            if (iRet != 0)
            {
                return iRet;
            }
            iRet = destBuf.writeFloat(fAcclerate);
            if (iRet != 0)
            {
                return iRet;
            }
            iRet = destBuf.writeFloat(fAcclerateShow);
            if (iRet != 0)
            {
                return iRet;
            }
            iRet = destBuf.writeFloat(fGas);
            if (iRet != 0)
            {
                return iRet;
            }
            iRet = destBuf.writeFloat(fGasShow);
            if (iRet != 0)
            {
                return iRet;
            }
            iRet = destBuf.writeFloat(fWeight);
            if (iRet != 0)
            {
                return iRet;
            }
            iRet = destBuf.writeFloat(fWeightShow);
            if (iRet != 0)
            {
                return iRet;
            }
            iRet = destBuf.writeFloat(fChangeRoadSpeed);
            if (iRet != 0)
            {
                return iRet;
            }
            iRet = destBuf.writeFloat(fChangeRoadSpeedShow);
            if (iRet != 0)
            {
                return iRet;
            }
            iRet = destBuf.writeUInt32(dwExtraGoldRatio);
            if (iRet != 0){
                return iRet;
            }
            iRet = destBuf.writeUInt32(dwMilegeExtraScore);
            if (iRet != 0){
                return iRet;
            }
            // The second single-byte field of the record sits between two 32-bit fields. Its
            // position matters for every offset that comes after it.
            iRet = destBuf.writeUInt8(bSkillID);
            if (iRet != 0){
                return iRet;
            }
            iRet = destBuf.writeUInt32(dwSkillPara1);
            if (iRet != 0){
                return iRet;
            }
            iRet = destBuf.writeUInt32(dwSkillParaTranslated);
            if (iRet != 0){
                return iRet;
            }
            // This is the last field of the record, so whatever the buffer holds after it belongs
            // to the next record or to unused space.
            iRet = destBuf.writeFloat(fSkillDefaultValue);
            if (iRet != 0)
            {
                return iRet;
            }


            // This point is reached only when all 20 writes have succeeded.
            return iRet;
        }
        
        /// <summary>
        /// Mirrors the pack wrapper. It applies the same array checks, then reads through a
        /// TdrReadBuf limited to size bytes.
        /// </summary>
        public TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, UInt32 cutVer)
        {

            if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

            TdrReadBuf srcBuf = new TdrReadBuf(ref buffer, size);

            TdrError.ErrorType ret = unpack(ref srcBuf, cutVer);
            // Unlike pack, usedSize is set even when reading fails, so it shows how far reading
            // got before it stopped.
            usedSize = srcBuf.getUsedSize();
            return ret;
        }
        /// <summary>
        /// Fills this instance's fields in the same order pack writes them. If a read fails partway
        /// through, the earlier fields already hold new values and the later ones keep their old
        /// values.
        /// </summary>
        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, UInt32 cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            // Uses the same clamping as pack. Every accepted cut version reads the same 20 fields.
            if (cutVer == 0 || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }

            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            // Reading starts with the car ID. Any nonzero code, for example from a buffer that
            // ends too soon, returns at once without reading the remaining fields.
            iRet = srcBuf.readUInt32(ref dwCarID);
            if (iRet != 0)
            {
                return iRet;
            }
            iRet = srcBuf.readUInt8(ref bLevel);
            if (iRet != 0)
            {
                return iRet;
            }
            iRet = srcBuf.readUInt32(ref dwUpgrateGold);
            if (iRet != 0)
            {
                return iRet;
            }
            iRet = srcBuf.readUInt32(ref dwUpgrateTrophy);
            if (iRet != 0)
            {
                return iRet;
            }
            iRet = srcBuf.readFloat(ref fSpeed);
            if (iRet != 0)
            {
                return iRet;
            }
            iRet = srcBuf.readFloat(ref fSpeedShow);
            if (iRet != 0)
            {
                return iRet;
            }
            iRet = srcBuf.readFloat(ref fAcclerate);
            if (iRet != 0)
            {
                return iRet;
            }
            iRet = srcBuf.readFloat(ref fAcclerateShow);
            if (iRet != 0)
            {
                return iRet;
            }
            iRet = srcBuf.readFloat(ref fGas);
            if (iRet != 0)
            {
                return iRet;
            }
            iRet = srcBuf.readFloat(ref fGasShow);
            if (iRet != 0)
            {
                return iRet;
            }
            iRet = srcBuf.readFloat(ref fWeight);
            if (iRet != 0)
            {
                return iRet;
            }
            iRet = srcBuf.readFloat(ref fWeightShow);
            if (iRet != 0)
            {
                return iRet;
            }
            iRet = srcBuf.readFloat(ref fChangeRoadSpeed);
            if (iRet != 0)
            {
                return iRet;
            }
            iRet = srcBuf.readFloat(ref fChangeRoadSpeedShow);
            if (iRet != 0)
            {
                return iRet;
            }
            iRet = srcBuf.readUInt32(ref dwExtraGoldRatio);
            if (iRet != 0){
                return iRet;
            }
            iRet = srcBuf.readUInt32(ref dwMilegeExtraScore);
            if (iRet != 0){
                return iRet;
            }
            iRet = srcBuf.readUInt8(ref bSkillID);
            if (iRet != 0){
                return iRet;
            }
            iRet = srcBuf.readUInt32(ref dwSkillPara1);
            if (iRet != 0){
                return iRet;
            }
            iRet = srcBuf.readUInt32(ref dwSkillParaTranslated);
            if (iRet != 0){
                return iRet;
            }

            // This is the last read. When the source buffer holds exactly one record, the used
            // size after this step equals the record length.
            iRet = srcBuf.readFloat(ref fSkillDefaultValue);
            if (iRet != 0)
            {
                return iRet;
            }

            return iRet;
        }


        /// <summary>
        /// Has the same checks and the same usedSize handling as the unpack wrapper. The only
        /// difference is that the buffer overload called here is load rather than unpack.
        /// </summary>
        public TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, UInt32 cutVer){

            if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0)){
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

            TdrReadBuf srcBuf = new TdrReadBuf(ref buffer, size);

            TdrError.ErrorType ret = load(ref srcBuf, cutVer);
            usedSize = srcBuf.getUsedSize();
            return ret;
        }
        /// <summary>
        /// Reads the identical field sequence as unpack. The only difference is the disableEndian
        /// call made first.
        /// </summary>
        public TdrError.ErrorType load(ref TdrReadBuf srcBuf, UInt32 cutVer){
            // Called on the caller's buffer object and not undone here, so any later reads through
            // the same srcBuf also run without endian handling.
            srcBuf.disableEndian();
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            // Cut version handling matches pack and unpack exactly.
            if (cutVer == 0 || CURRVERSION < cutVer){
                cutVer = CURRVERSION;
            }

            if (BASEVERSION > cutVer) {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            // From here on, each read uses the same type and position as in unpack, so the same
            // bytes land in the same fields.
            iRet = srcBuf.readUInt32(ref dwCarID);
            if (iRet != 0){
                return iRet;
            }
            iRet = srcBuf.readUInt8(ref bLevel);
            if (iRet != 0){
                return iRet;
            }
            iRet = srcBuf.readUInt32(ref dwUpgrateGold);
            if (iRet != 0){
                return iRet;
            }
            iRet = srcBuf.readUInt32(ref dwUpgrateTrophy);
            if (iRet != 0){
                return iRet;
            }
            iRet = srcBuf.readFloat(ref fSpeed);
            if (iRet != 0)
            {
                return iRet;
            }
            iRet = srcBuf.readFloat(ref fSpeedShow);
            if (iRet != 0)
            {
                return iRet;
            }
            iRet = srcBuf.readFloat(ref fAcclerate);
            if (iRet != 0)
            {
                return iRet;
            }
            iRet = srcBuf.readFloat(ref fAcclerateShow);
            if (iRet != 0)
            {
                return iRet;
            }
            iRet = srcBuf.readFloat(ref fGas);
            if (iRet != 0)
            {
                return iRet;
            }
            iRet = srcBuf.readFloat(ref fGasShow);
            if (iRet != 0)
            {
                return iRet;
            }
            iRet = srcBuf.readFloat(ref fWeight);
            if (iRet != 0)
            {
                return iRet;
            }
            iRet = srcBuf.readFloat(ref fWeightShow);
            if (iRet != 0)
            {
                return iRet;
            }
            iRet = srcBuf.readFloat(ref fChangeRoadSpeed);
            if (iRet != 0)
            {
                return iRet;
            }
            iRet = srcBuf.readFloat(ref fChangeRoadSpeedShow);
            if (iRet != 0)
            {
                return iRet;
            }
            iRet = srcBuf.readUInt32(ref dwExtraGoldRatio);
            if (iRet != 0){
                return iRet;
            }
            iRet = srcBuf.readUInt32(ref dwMilegeExtraScore);
            if (iRet != 0){
                return iRet;
            }
            iRet = srcBuf.readUInt8(ref bSkillID);
            if (iRet != 0){
                return iRet;
            }
            iRet = srcBuf.readUInt32(ref dwSkillPara1);
            if (iRet != 0){
                return iRet;
            }
            iRet = srcBuf.readUInt32(ref dwSkillParaTranslated);
            if (iRet != 0){
                return iRet;
            }

            iRet = srcBuf.readFloat(ref fSkillDefaultValue);
            if (iRet != 0)
            {
                return iRet;
            }

            return iRet;
        }


    
        /// <summary>
        /// Builds the text in a new TdrVisualBuf and always copies it into buffer, even on failure.
        /// In that case buffer holds only the lines printed before the failing field.
        /// </summary>
        public TdrError.ErrorType visualize(ref string buffer, int indent, char separator){

            TdrVisualBuf destBuf = new TdrVisualBuf();
            TdrError.ErrorType ret = visualize(ref destBuf, indent, separator);
            buffer = destBuf.getVisualBuf();
            return ret;
        }
        /// <summary>
        /// Prints one entry per field, in the same order as the binary layout. The indent and
        /// separator are passed through unchanged to every printVariable call.
        /// </summary>
        public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            // Unsigned 32-bit fields use the "{0:d}" format, so a car ID of 1203 prints as 1203.
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[dwCarID]", "{0:d}",
                dwCarID);
            if (iRet != 0)
            {
                return iRet;
            }
            // Byte fields print as two-digit hexadecimal with a 0x prefix. For example, a level of
            // 10 appears as 0x0a and a level of 255 as 0xff.
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[bLevel]", "0x{0:x2}",
                bLevel);
            if (iRet != 0)
            {
                return iRet;
            }
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[dwUpgrateGold]", "{0:d}",
                dwUpgrateGold);
            if (iRet != 0)
            {
                return iRet;
            }
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[dwUpgrateTrophy]", "{0:d}",
                dwUpgrateTrophy);
            if (iRet != 0)
            {
                return iRet;
            }
            // Float fields use the general "g" format, which picks fixed or scientific notation
            // depending on the value.
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[fSpeed]", "{0:g}",
                fSpeed);
            if (iRet != 0)
            {
                return iRet;
            }
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[fSpeedShow]", "{0:g}",
                fSpeedShow);
            if (iRet != 0)
            {
                return iRet;
            }
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[fAcclerate]", "{0:g}",
                fAcclerate);
            if (iRet != 0)
            {
                return iRet;
            }
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[fAcclerateShow]", "{0:g}",
                fAcclerateShow);
            if (iRet != 0)
            {
                return iRet;
            }
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[fGas]", "{0:g}",
                fGas);
            if (iRet != 0)
            {
                return iRet;
            }
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[fGasShow]", "{0:g}",
                fGasShow);
            if (iRet != 0)
            {
                return iRet;
            }
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[fWeight]", "{0:g}",
                fWeight);
            if (iRet != 0)
            {
                return iRet;
            }
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[fWeightShow]", "{0:g}",
                fWeightShow);
            if (iRet != 0)
            {
                return iRet;
            }
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[fChangeRoadSpeed]", "{0:g}",
                fChangeRoadSpeed);
            if (iRet != 0)
            {
                return iRet;
            }
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[fChangeRoadSpeedShow]", "{0:g}",
                fChangeRoadSpeedShow);
            if (iRet != 0)
            {
                return iRet;
            }
            // The unsigned fields after the float block go back to the decimal format.
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[dwExtraGoldRatio]", "{0:d}",
                dwExtraGoldRatio);
            if (iRet != 0){
                return iRet;
            }
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[dwMilegeExtraScore]", "{0:d}",
                dwMilegeExtraScore);
            if (iRet != 0){
                return iRet;
            }
            // The skill ID is a byte, so like bLevel it prints in hexadecimal rather than decimal.
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[bSkillID]", "0x{0:x2}",
                bSkillID);
            if (iRet != 0){
                return iRet;
            }
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[dwSkillPara1]", "{0:d}",
                dwSkillPara1);
            if (iRet != 0){
                return iRet;
            }
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[dwSkillParaTranslated]", "{0:d}",
                dwSkillParaTranslated);
            if (iRet != 0){
                return iRet;
            }
            // The last entry printed. If it succeeds, the text lists all 20 fields.
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[fSkillDefaultValue]", "{0:g}",
                fSkillDefaultValue);
            if (iRet != 0)
            {
                return iRet;
            }


            return iRet;
        }

        /// <summary>
        /// Applies the same size checks as the other wrappers, then delegates. The delegate always
        /// returns TDR_ERR_HAVE_NOT_SET_SIZEINFO, so sizeInfo is never assigned on any path.
        /// </summary>
        public TdrError.ErrorType getSizeInfo(Byte[] buffer, int size, ref UInt32 sizeInfo){

            if (buffer.GetLength(0) == 0 || size > buffer.GetLength(0)){
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

            // The read buffer is built only to pass to the overload below, and that overload reads
            // nothing from it.
            TdrReadBuf srcBuf = new TdrReadBuf(ref buffer, size);

            TdrError.ErrorType iRet = getSizeInfo(srcBuf, ref sizeInfo);
            return iRet;
             
        }

        /// <summary>
        /// Returns the not-set error without reading srcBuf or assigning sizeInfo. A caller cannot
        /// learn a record's size this way and has to rely on usedSize from unpack or load.
        /// </summary>
        public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref UInt32 sizeInfo)
        {
            return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
        }

    }
}
