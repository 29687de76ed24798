/*
 * Managed wrappers for a native library reached through the IDRS namespace. Plain value classes
 * (exception, rectangle, colour, barcode parameters, language candidate, confidence scores) keep
 * their data in fields and copy it field by field through op_Assign. Disposable classes hold raw
 * pointers to native objects and pass property reads and writes to Module1 functions, so they keep
 * no managed copy of that data. ConversionUtils turns native strings, rectangles and language
 * candidates into managed objects, and remaps barcode orientation flags bit by bit. Disposing a
 * wrapper calls ReleaseUnmanaged and then stops finalization.
 */
namespace IDRSNET {
    /// <summary>
    /// Carries where an error was raised (source file and line), its ErrorCode, and an optional
    /// chain of inner CIDRSException objects. The chain is separate from
    /// System.Exception.InnerException. Every constructor passes the same static text to the base
    /// class, so Message never varies; callers must read ErCode to tell errors apart.
    /// </summary>
    public class CIDRSException : System.Exception, System.IDisposable {
        private string m_strSrcFile;
        private int m_iSrcLine;
        private ErrorCode m_ecErCode;
        private CIDRSException m_pobjIDRSExceptionInner;
        /// <summary>
        /// Copy constructor. The inner chain is duplicated recursively, each level by another call
        /// to this constructor, so the copy shares no inner objects with the source. A chain of
        /// depth n therefore allocates n new exceptions.
        /// </summary>
        public CIDRSException(CIDRSException argCIDRSExceptionToCopy) : base(m_strMessage) {
            if (this != argCIDRSExceptionToCopy) {
                m_strSrcFile = argCIDRSExceptionToCopy.m_strSrcFile;
                m_iSrcLine = argCIDRSExceptionToCopy.m_iSrcLine;
                m_ecErCode = argCIDRSExceptionToCopy.m_ecErCode;
                CIDRSException inner = argCIDRSExceptionToCopy.m_pobjIDRSExceptionInner;
                if (inner != null) {
                    m_pobjIDRSExceptionInner = new CIDRSException(inner);
                }
            }
        }
        /// <summary>
        /// Wraps an earlier error. The inner argument is copied through the copy constructor rather
        /// than stored as is, so later changes to the caller's object do not reach this chain. The
        /// copy constructor reads the argument's fields, so the argument is expected to be an
        /// existing exception.
        /// </summary>
        public CIDRSException(CIDRSException argIDRSExceptionInner, string strSrcFile, int iSrcLine, ErrorCode ecErCode) : base(m_strMessage) {
            m_strSrcFile = strSrcFile;
            m_iSrcLine = iSrcLine;
            m_ecErCode = ecErCode;
            m_pobjIDRSExceptionInner = new CIDRSException(argIDRSExceptionInner);
        }
        /// <summary>
        /// Top-level error with no inner exception; IdrsInnerException will return null.
        /// </summary>
        public CIDRSException(string strSrcFile, int iSrcLine, ErrorCode ecErCode) : base(m_strMessage) {
            m_strSrcFile = strSrcFile;
            m_iSrcLine = iSrcLine;
            m_ecErCode = ecErCode;
            m_pobjIDRSExceptionInner = null;
        }
        public CIDRSException() : base(m_strMessage) {
            m_strSrcFile = "";
            m_iSrcLine = 0;
            m_ecErCode = ErrorCode.Success;
            m_pobjIDRSExceptionInner = null;
        }
        private void ReleaseResources() {
        }
        [System.Runtime.CompilerServices.SpecialName]
        public CIDRSException op_Assign(CIDRSException argIDRSExceptionToAssign) {
            if (this != argIDRSExceptionToAssign) {
                m_strSrcFile = argIDRSExceptionToAssign.m_strSrcFile;
                m_iSrcLine = argIDRSExceptionToAssign.m_iSrcLine;
                m_ecErCode = argIDRSExceptionToAssign.m_ecErCode;
                CIDRSException inner = argIDRSExceptionToAssign.m_pobjIDRSExceptionInner;
                if (inner != null) {
                    m_pobjIDRSExceptionInner = new CIDRSException(inner);
                } else {
                    m_pobjIDRSExceptionInner = null;
                }
            }
            return this;
        }
        public CIDRSException IdrsInnerException {
            get {
                return m_pobjIDRSExceptionInner;
            }
        }
        public string SrcFile {
            get {
                return m_strSrcFile;
            }
        }
        public int SrcLine {
            get {
                return m_iSrcLine;
            }
        }
        public ErrorCode ErCode {
            get {
                return m_ecErCode;
            }
        }
        /// <summary>
        /// Standard dispose pattern. Resources are released only when disposing is true; a false
        /// call does nothing.
        /// </summary>
        protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing) {
            if (disposing) {
                ReleaseResources();
            }
        }
        /// <summary>
        /// SuppressFinalize comes after the release, so the finalizer is skipped only once cleanup
        /// has run.
        /// </summary>
        public void Dispose() {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }
        /// <summary>
        /// Shared base message for every CIDRSException. Static initializers run before any
        /// instance is built, so the constructors' base(m_strMessage) calls see this text.
        /// </summary>
        private static string m_strMessage = "An error occurred in the iDRS.";
    }
    /// <summary>
    /// Barcode search settings: a length range, a set of directions and whether partial barcodes
    /// are accepted. The constructor does not check that MinLength is no greater than MaxLength,
    /// and neither do the setters.
    /// </summary>
    public class CIDRSBarcodeAdvancedParameters {
        private int m_iMinLength;
        private int m_iMaxLength;
        private eBarcodeDirection m_bDetectionDirections;
        private bool m_bDetectPartialBarcodes;
        public CIDRSBarcodeAdvancedParameters(int iMinLength, int iMaxLength, eBarcodeDirection bDetectionDirections, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool bDetectPartialBarcodes) {
            m_iMinLength = iMinLength;
            m_iMaxLength = iMaxLength;
            m_bDetectionDirections = bDetectionDirections;
            m_bDetectPartialBarcodes = bDetectPartialBarcodes;
        }
        [System.Runtime.CompilerServices.SpecialName]
        public CIDRSBarcodeAdvancedParameters op_Assign(CIDRSBarcodeAdvancedParameters argBAPToAssign) {
            if (this != argBAPToAssign) {
                m_iMinLength = argBAPToAssign.m_iMinLength;
                m_iMaxLength = argBAPToAssign.m_iMaxLength;
                m_bDetectionDirections = argBAPToAssign.m_bDetectionDirections;
                m_bDetectPartialBarcodes = argBAPToAssign.m_bDetectPartialBarcodes;
            }
            return this;
        }
        public int MinLength {
            get {
                return m_iMinLength;
            }
            set {
                m_iMinLength = value;
            }
        }
        public int MaxLength {
            get {
                return m_iMaxLength;
            }
            set {
                m_iMaxLength = value;
            }
        }
        public eBarcodeDirection DetectionDirections {
            get {
                return m_bDetectionDirections;
            }
            set {
                m_bDetectionDirections = value;
            }
        }
        public bool DetectPartialBarcodes {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            get {
                return m_bDetectPartialBarcodes;
            }
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            set {
                m_bDetectPartialBarcodes = value;
            }
        }
    }
    public partial class CIDRSRect {
        private int m_iTop;
        private int m_iLeft;
        private int m_iBottom;
        private int m_iRight;
        /// <summary>
        /// Each unsigned edge is cast to int. In the default unchecked context, a value above
        /// int.MaxValue wraps to a negative number; for example 3000000000 becomes -1294967296.
        /// </summary>
        public CIDRSRect(uint uiTop, uint uiLeft, uint uiBottom, uint uiRight) {
            m_iTop = (int)uiTop;
            m_iLeft = (int)uiLeft;
            m_iBottom = (int)uiBottom;
            m_iRight = (int)uiRight;
        }
        public CIDRSRect(int iTop, int iLeft, int iBottom, int iRight) {
            m_iTop = iTop;
            m_iLeft = iLeft;
            m_iBottom = iBottom;
            m_iRight = iRight;
        }
        /// <summary>
        /// Empty rectangle with all four edges at zero.
        /// </summary>
        public CIDRSRect() {
            m_iTop = 0;
            m_iLeft = 0;
            m_iBottom = 0;
            m_iRight = 0;
        }
        [System.Runtime.CompilerServices.SpecialName]
        public CIDRSRect op_Assign(CIDRSRect argRectToAssign) {
            if (this != argRectToAssign) {
                m_iTop = argRectToAssign.m_iTop;
                m_iLeft = argRectToAssign.m_iLeft;
                m_iBottom = argRectToAssign.m_iBottom;
                m_iRight = argRectToAssign.m_iRight;
            }
            return this;
        }
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public override bool Equals(object argOther) {
            if (argOther != null && GetType() == argOther.GetType()) {
                CIDRSRect other = (CIDRSRect)argOther;
                return m_iTop == other.m_iTop && m_iLeft == other.m_iLeft && m_iBottom == other.m_iBottom && m_iRight == other.m_iRight;
            }
            return false;
        }
        public int Top {
            get {
                return m_iTop;
            }
            set {
                m_iTop = value;
            }
        }
        public int Left {
            get {
                return m_iLeft;
            }
            set {
                m_iLeft = value;
            }
        }
        public int Bottom {
            get {
                return m_iBottom;
            }
            set {
                m_iBottom = value;
            }
        }
        public int Right {
            get {
                return m_iRight;
            }
            set {
                m_iRight = value;
            }
        }
    }
    public partial class NativeObjectBase : System.IDisposable {
        internal unsafe IDRS.CBarcodeResult* m_pUnmanagedObject;
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing) {
            if (disposing) {
                ReleaseUnmanaged();
            } else {
                ReleaseUnmanaged();
            }
        }
        public void Dispose() {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }
        internal unsafe IDRS.CBarcodeResult* GetUnmanagedObject() {
            return m_pUnmanagedObject;
        }
    }
    public partial class CBarcodeResult : NativeObjectBase {
        public unsafe byte ConfidenceLevel {
            get {
                return Module1.GetBarcodeResultConfidenceLevel(m_pUnmanagedObject);
            }
            set {
                Module1.SetBarcodeResultConfidenceLevel(m_pUnmanagedObject, value);
            }
        }
        public unsafe eBarcodeType BarcodeType {
            get {
                // A plain cast in both directions, so the managed eBarcodeType numbering must
                // match the native IDRS_BARCODE_TYPE numbering value for value.
                return (eBarcodeType)Module1.GetBarcodeResultType(m_pUnmanagedObject);
            }
            set {
                Module1.SetBarcodeResultType(m_pUnmanagedObject, (IDRS.IDRS_BARCODE_TYPE)value);
            }
        }
        public unsafe uint CustomBarcodeType {
            get {
                return Module1.GetBarcodeResultCustomType(m_pUnmanagedObject);
            }
            set {
                Module1.SetBarcodeResultCustomType(m_pUnmanagedObject, value);
            }
        }
        public unsafe eBarcodeDirection Orientation {
            get {
                // The native orientation is a bit mask, turned into eBarcodeDirection flags by
                // ConversionUtils rather than cast. The managed flag values therefore do not need
                // to match the native bits.
                return ConversionUtils.ConvertIdrsOrientation(Module1.GetBarcodeResultOrientation(m_pUnmanagedObject));
            }
            set {
                Module1.SetBarcodeResultOrientation(m_pUnmanagedObject, ConversionUtils.ConvertToIdrsOrientation(value));
            }
        }
        public unsafe uint BarcodeEngineUniqueIdentifier {
            get {
                return Module1.GetBarcodeResultEngineIdentifier(m_pUnmanagedObject);
            }
            set {
                Module1.SetBarcodeResultEngineIdentifier(m_pUnmanagedObject, value);
            }
        }
    }
    public partial class CBarcodeResultSet : System.IDisposable {
        internal unsafe IDRS.CBarcodeResultSet* m_pUnmanagedObject;
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing) {
            if (disposing) {
                ReleaseUnmanaged();
            } else {
                ReleaseUnmanaged();
            }
        }
        public void Dispose() {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }
    }
    /// <summary>
    /// RGB colour with byte channels, read-only after construction except through op_Assign.
    /// </summary>
    public class CIDRSColor {
        private byte m_bBlue;
        private byte m_bGreen;
        private byte m_bRed;
        /// <summary>
        /// Arguments come in red, green, blue order even though the fields are declared blue first.
        /// </summary>
        public CIDRSColor(byte bRed, byte bGreen, byte bBlue) {
            m_bBlue = bBlue;
            m_bGreen = bGreen;
            m_bRed = bRed;
        }
        public CIDRSColor() {
            m_bBlue = 0;
            m_bGreen = 0;
            m_bRed = 0;
        }
        [System.Runtime.CompilerServices.SpecialName]
        public CIDRSColor op_Assign(CIDRSColor argColorToAssign) {
            if (this != argColorToAssign) {
                m_bBlue = argColorToAssign.m_bBlue;
                m_bGreen = argColorToAssign.m_bGreen;
                m_bRed = argColorToAssign.m_bRed;
            }
            return this;
        }
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public override bool Equals(object argOther) {
            if (argOther != null && GetType() == argOther.GetType()) {
                CIDRSColor other = (CIDRSColor)argOther;
                return m_bBlue == other.m_bBlue && m_bGreen == other.m_bGreen && m_bRed == other.m_bRed;
            }
            return false;
        }
        public byte Blue {
            get {
                return m_bBlue;
            }
        }
        public byte Green {
            get {
                return m_bGreen;
            }
        }
        public byte Red {
            get {
                return m_bRed;
            }
        }
    }
    public partial class CIDRSLanguageCandidate {
        private Language m_LanguageId;
        private byte m_ucConfidenceLevel;
        public CIDRSLanguageCandidate() {
            m_LanguageId = Language.None;
            // A new candidate has no language and a confidence of 255, the largest byte value.
            m_ucConfidenceLevel = 255;
        }
        [System.Runtime.CompilerServices.SpecialName]
        public CIDRSLanguageCandidate op_Assign(CIDRSLanguageCandidate argLanguageCandidateToAssign) {
            if (this != argLanguageCandidateToAssign) {
                m_LanguageId = argLanguageCandidateToAssign.m_LanguageId;
                m_ucConfidenceLevel = argLanguageCandidateToAssign.m_ucConfidenceLevel;
            }
            return this;
        }
        public Language LanguageId {
            get {
                return m_LanguageId;
            }
        }
        public byte ConfidenceLevel {
            get {
                return m_ucConfidenceLevel;
            }
        }
    }
    /// <summary>
    /// Holds OCR, lexicon and typographic scores as bytes (0 to 255) plus a separate unsigned
    /// total. None of the constructors derives the total from the other three.
    /// </summary>
    public class CIDRSDocAdvancedConfidence {
        private byte m_bOcrScore;
        private byte m_bLexiconScore;
        private byte m_bTypographicScore;
        private uint m_uiTotalScore;
        public CIDRSDocAdvancedConfidence(byte bOcrScore, byte bLexiconScore, byte bTypographicScore, uint uiTotalScore) {
            m_bOcrScore = bOcrScore;
            m_bLexiconScore = bLexiconScore;
            m_bTypographicScore = bTypographicScore;
            m_uiTotalScore = uiTotalScore;
        }
        /// <summary>
        /// Zeroes all four scores through Init.
        /// </summary>
        public CIDRSDocAdvancedConfidence() {
            Init();
        }
        [System.Runtime.CompilerServices.SpecialName]
        public CIDRSDocAdvancedConfidence op_Assign(CIDRSDocAdvancedConfidence argAdvanceConfidenceToAssign) {
            if (this != argAdvanceConfidenceToAssign) {
                m_bOcrScore = argAdvanceConfidenceToAssign.m_bOcrScore;
                m_bLexiconScore = argAdvanceConfidenceToAssign.m_bLexiconScore;
                m_bTypographicScore = argAdvanceConfidenceToAssign.m_bTypographicScore;
                m_uiTotalScore = argAdvanceConfidenceToAssign.m_uiTotalScore;
            }
            return this;
        }
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public override bool Equals(object argOther) {
            if (argOther != null && GetType() == argOther.GetType()) {
                CIDRSDocAdvancedConfidence other = (CIDRSDocAdvancedConfidence)argOther;
                return m_bOcrScore == other.m_bOcrScore && m_bLexiconScore == other.m_bLexiconScore && m_bTypographicScore == other.m_bTypographicScore && m_uiTotalScore == other.m_uiTotalScore;
            }
            return false;
        }
        public byte OcrScore {
            get {
                return m_bOcrScore;
            }
        }
        public byte LexiconScore {
            get {
                return m_bLexiconScore;
            }
        }
        public byte TypographicScore {
            get {
                return m_bTypographicScore;
            }
        }
        public uint TotalScore {
            get {
                return m_uiTotalScore;
            }
        }
        private void Init() {
            m_bOcrScore = 0;
            m_bLexiconScore = 0;
            m_bTypographicScore = 0;
            m_uiTotalScore = 0u;
        }
    }
    /// <summary>
    /// Static helpers that turn native IDRS values into managed ones and back. Any helper that
    /// takes a pointer returns null for a null pointer instead of throwing.
    /// </summary>
    internal class ConversionUtils {
        public const int MaxPath = 260;
        /// <summary>
        /// Reads a null-terminated UTF-16 string from native memory; the native buffer itself is
        /// left alone.
        /// </summary>
        public static unsafe string ConvertIdrsCWstrToString(ushort* strValue) {
            if (strValue == null) {
                return null;
            }
            System.IntPtr pointer = new System.IntPtr(strValue);
            return System.Runtime.InteropServices.Marshal.PtrToStringUni(pointer);
        }
        /// <summary>
        /// Same as the UTF-16 version, but decodes the bytes with the system ANSI code page.
        /// </summary>
        public static unsafe string ConvertIdrsCstrToString(sbyte* strValue) {
            if (strValue == null) {
                return null;
            }
            System.IntPtr pointer = new System.IntPtr(strValue);
            return System.Runtime.InteropServices.Marshal.PtrToStringAnsi(pointer);
        }
        public static unsafe CIDRSRect ConvertIdrsRect(IDRS.IDRS_RECT* pRectangle) {
            if (pRectangle == null) {
                return null;
            }
            return new CIDRSRect(pRectangle);
        }
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public static bool ConvertIdrsBool(int bBoolean) {
            return bBoolean == 1;
        }
        /// <summary>
        /// Counts elements by walking the whole sequence once; an empty sequence gives 0. Sequences
        /// that can only be read once are used up by this call.
        /// </summary>
        public static uint GetEnumeratorCount<T>(System.Collections.Generic.IEnumerable<T> argEnum) {
            uint count = 0u;
            System.Collections.Generic.IEnumerator<T> enumerator = argEnum.GetEnumerator();
            if (enumerator.MoveNext()) {
                do {
                    count = count + 1u;
                } while (enumerator.MoveNext());
            }
            return count;
        }
        public static unsafe CIDRSLanguageCandidate ConvertIdrsLanguageCandidateToNet(IDRS.IDRS_LANGUAGE_CANDIDATE* pDetectedLanguages) {
            if (pDetectedLanguages == null) {
                return null;
            }
            return new CIDRSLanguageCandidate(pDetectedLanguages);
        }
        public static eBarcodeDirection ConvertIdrsOrientation(uint uiOrientation) {
            // Native bits map to flags as 1 to LeftToRight, 2 to RightToLeft, 4 to TopToBottom and
            // 8 to BottomToTop; higher bits are dropped. Example: 5 (bits 1 and 4) gives
            // LeftToRight | TopToBottom, and 0 gives None.
            eBarcodeDirection result = (uiOrientation & 1u) != 0u ? eBarcodeDirection.LeftToRight : eBarcodeDirection.None;
            if ((uiOrientation & 2u) != 0u) {
                result = result | eBarcodeDirection.RightToLeft;
            }
            if ((uiOrientation & 4u) != 0u) {
                result = result | eBarcodeDirection.TopToBottom;
            }
            if ((uiOrientation & 8u) != 0u) {
                result = result | eBarcodeDirection.BottomToTop;
            }
            return result;
        }
        public static uint ConvertToIdrsOrientation(eBarcodeDirection evBarcodeDirection) {
            // The reverse of ConvertIdrsOrientation, starting from the BottomToTop bit. For
            // example LeftToRight | RightToLeft gives 1 | 2 = 3. Flags outside the four directions
            // add nothing, so a round trip keeps only those four.
            uint result = (evBarcodeDirection & eBarcodeDirection.BottomToTop) != 0 ? 8u : 0u;
            if ((evBarcodeDirection & eBarcodeDirection.LeftToRight) != 0) {
                result = result | 1u;
            }
            if ((evBarcodeDirection & eBarcodeDirection.RightToLeft) != 0) {
                result = result | 2u;
            }
            if ((evBarcodeDirection & eBarcodeDirection.TopToBottom) != 0) {
                result = result | 4u;
            }
            return result;
        }
        public static IDRS.IDRS_BARCODE_TYPE ConvertToIdrsBarcodeType(eBarcodeType btBcType) {
            // A direct numeric cast with no range check. A value missing from one enum passes
            // through unchanged.
            return (IDRS.IDRS_BARCODE_TYPE)btBcType;
        }
        public static eBarcodeType ConvertIdrsBarcodeType(IDRS.IDRS_BARCODE_TYPE evBarcodeType) {
            return (eBarcodeType)evBarcodeType;
        }
    }
    public abstract partial class CImageOptions : System.IDisposable {
        internal FileFormat m_FileFormat;
        internal unsafe IDRS.CImageOptions* m_objImageOptions;
        private FileFormat Format {
            get {
                return m_FileFormat;
            }
            set {
                m_FileFormat = value;
            }
        }
        public CImageOptions() {
        }
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing) {
            if (disposing) {
                ReleaseUnmanaged();
            } else {
                ReleaseUnmanaged();
            }
        }
        public void Dispose() {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }
    }

    /// <summary>
	/// Describes the direction of text.
	/// </summary>
    public enum eTextDirection : int
    {
        /// <summary>
        /// Values follow declaration order starting at 0, so Unknown is also the default value.
        /// </summary>
        Unknown,
        LeftToRight,
        TopToBottom,
        RightToLeft,
    }


    /// <summary>
	/// Describes the type of text.
	/// </summary>
    public enum eTextType : int
    {
        /// <summary>
        /// Normal is 0 and the default; the other values count up in the order listed.
        /// </summary>
        Normal,
        DotMatrix,
        OcrA1,
        OcrB1,
        E13B,
        CMC7,
        HandprintBox,
        HandprintFree,
    }


    /// <summary>
	/// Describes the font set of text.
	/// </summary>
    public enum eTextFontSet : int
    {
        Default,
        Extended,
        MsOffice,
        Custom,
    }


    /// <summary>
	/// Describes the encoding of text.
	/// </summary>
    public enum eTextFormat : int
    {
        /// <summary>
        /// ANSI is 0 and the default; UTF8 is 1 and UTF16 is 2.
        /// </summary>
        ANSI,
        UTF8,
        UTF16,
    }


    /// <summary>
	/// Describes the spacing of text.
	/// </summary>
    public enum eTextSpacing : int
    {
        /// <summary>
        /// Unlike eTextDirection, Unknown here comes last (2); the default value 0 is Fix.
        /// </summary>
        Fix,
        Pro,
        Unknown,
    }


    /// <summary>
	/// Describes the vertical alignment of text.
	/// </summary>
    public enum eVerticalAlignment : int
    {
        /// <summary>
        /// Numbering starts at 1, so default(eVerticalAlignment), which is 0, matches no named
        /// member.
        /// </summary>
        VerticalAlignmentTop = 1,
        VerticalAlignmentMiddle = 2,
        VerticalAlignmentBottom = 3,
        VerticalAlignmentBaseline = 4,
    }
    /// <summary>
    /// Zone kinds numbered 0 to 4 in declaration order; Text is the default.
    /// </summary>
    public enum eZoneType : int
    {
        Text,
        Graphic,
        Table,
        Barcode,
        Hand,
    }
}
