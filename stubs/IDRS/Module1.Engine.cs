// Stand-in for the native document-recognition engine: object creation and the calls that do work.
// No engine intelligence is rebuilt. What the stand-in can take from its input it does: a loaded image file's
// width, height and resolution; an attached file's bytes. Where a result needs the engine's own intelligence it
// gives the plain empty answer: layout analysis finds no zones, recognition reads no text, dark-border removal
// leaves the image unchanged. Lists the wrapper can't fill (PDF attachments, metadata properties, page sets,
// plugin capabilities) start empty.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;
using IDRS;
using CIDRSException = IDRSNET.CIDRSException;
using CProgress = IDRSNET.CProgress;
using ErrorCode = IDRSNET.ErrorCode;
using ProcessPhase = IDRSNET.ProcessPhase;

internal unsafe partial class Module1
{
    /// <summary>
    /// Both texts are fixed in this stub, whereas the engine reports its own description and
    /// revision; each is allocated once and kept for the life of the process.
    /// </summary>
    private static readonly sbyte* s_strDescription = (sbyte*)Marshal.StringToHGlobalAnsi("IDRS engine stand-in (no native engine)");
    private static readonly sbyte* s_strRevision = (sbyte*)Marshal.StringToHGlobalAnsi("0.0.0");

    internal static T* Create<T>() where T : unmanaged => NativeStore.New<T>();

    internal static sbyte* GetIdrsDescription() => s_strDescription;

    internal static sbyte* GetIdrsRevision() => s_strRevision;

    internal static IDRS.CPageZone* CreatePageZone(IDRS_ZONE_TYPE evZoneType)
    {
        IDRS.CPageZone* p = Create<IDRS.CPageZone>();
        NativeStore.Set(p, "ZoneType", evZoneType);
        return p;
    }

    internal static IDRS.CPageGraphicShape* CreatePageGraphicShape(IDRS.CPageGraphicShape.GraphicShapeType evShapeType)
    {
        IDRS.CPageGraphicShape* p = Create<IDRS.CPageGraphicShape>();
        NativeStore.Set(p, "ShapeType", evShapeType);
        return p;
    }

    internal static COcrContext* CreateOcrContext(IDRS_LANGUAGE evLanguage)
    {
        COcrContext* p = Create<COcrContext>();
        NativeStore.Set(p, "Language", evLanguage);
        return p;
    }

    internal static void SetUserLexicon(COcrContext* p, ushort* strUserLexicon) => NativeStore.Set(p, "UserLexicon", Marshal.PtrToStringUni((IntPtr)strUserLexicon));

    internal static void ClearUserLexicon(COcrContext* p) => NativeStore.Values(p).Remove("UserLexicon");

    internal static CMultiContext* CreateMultiContext(uint uiCount)
    {
        CMultiContext* p = Create<CMultiContext>();
        NativeStore.Set(p, "Count", uiCount);
        return p;
    }

    internal static int GetPdfType(IDRS.DOCUMENT_OUTPUT.CPdfOutputParameters* p) => NativeStore.Get(p, "PdfType", 0);

    internal static void SetPdfType(IDRS.DOCUMENT_OUTPUT.CPdfOutputParameters* p, int iPdfType) => NativeStore.Set(p, "PdfType", iPdfType);

    internal static CIDRSLicense* CreateLicense(IDRS_MODULE evModule, IDRS_LICENSE_TYPE evLicenseType, sbyte* strSoftwareKey, sbyte* strLicenseServer,
        IDRS_EXTENSION* pExtensions, uint uiExtensionCount)
    {
        CIDRSLicense* p = Create<CIDRSLicense>();
        NativeStore.Set(p, "Module", evModule);
        NativeStore.Set(p, "LicenseType", evLicenseType);
        NativeStore.Set(p, "SoftwareKey", Marshal.PtrToStringAnsi((IntPtr)strSoftwareKey));
        NativeStore.Set(p, "LicenseServer", Marshal.PtrToStringAnsi((IntPtr)strLicenseServer));
        List<IDRS_EXTENSION> extensions = new List<IDRS_EXTENSION>();
        for (uint i = 0; i < uiExtensionCount; i++)
        {
            extensions.Add(pExtensions[i]);
        }
        NativeStore.Set(p, "Extensions", extensions);
        return p;
    }

    internal static uint fcg(CIDRSLicense* p) => (uint)NativeStore.Get(p, "Extensions", new List<IDRS_EXTENSION>()).Count;

    internal static CIDRSLicenseOcr* SetLicenseResourcePath(CIDRSLicense* p, ushort* strResourcePath)
    {
        NativeStore.Set(p, "ResourcePath", Marshal.PtrToStringUni((IntPtr)strResourcePath));
        return (CIDRSLicenseOcr*)p;
    }

    internal static uint GetPluginCapabilitiesCount(CImagePluginCapabilities* p) => (uint)NativeStore.Get(p, "Capabilities", new List<IntPtr>()).Count;

    internal static uint GetPdfAttachmentCount(IDRS.DOCUMENT_OUTPUT.CPdfAttachmentsList* p) => (uint)Attachments(p).Count;

    internal static void RemovePdfAttachmentAt(IDRS.DOCUMENT_OUTPUT.CPdfAttachmentsList* p, uint uiIndex)
    {
        List<IntPtr> attachments = Attachments(p);
        if (uiIndex >= attachments.Count)
        {
            NativeStore.Fail(ErrorCode.InvalidIndex);
        }
        attachments.RemoveAt((int)uiIndex);
    }

    internal static void RemoveAllPdfAttachments(IDRS.DOCUMENT_OUTPUT.CPdfAttachmentsList* p) => Attachments(p).Clear();

    internal static List<IntPtr> Attachments(IDRS.DOCUMENT_OUTPUT.CPdfAttachmentsList* p)
    {
        List<IntPtr> attachments = NativeStore.Get<List<IntPtr>>(p, "Attachments");
        if (attachments == null)
        {
            attachments = new List<IntPtr>();
            NativeStore.Set(p, "Attachments", attachments);
        }
        return attachments;
    }

    internal static IDRS.DOCUMENT_OUTPUT.CPdfCustomMetadataResource* CreatePdfCustomMetadataContainer(sbyte* strName)
    {
        IDRS.DOCUMENT_OUTPUT.CPdfCustomMetadataResource* p = Create<IDRS.DOCUMENT_OUTPUT.CPdfCustomMetadataResource>();
        NativeStore.Set(p, "Type", (int)IDRS.DOCUMENT_OUTPUT.CPdfCustomMetadataResource.ePdfCustomMetadataResourceType.ePdfCustomMetadataResourceTypeContainer);
        NativeStore.Set(p, "Name", Marshal.PtrToStringAnsi((IntPtr)strName));
        return p;
    }

    internal static IDRS.DOCUMENT_OUTPUT.CPdfCustomMetadataResource* CreatePdfCustomMetadataPropertyList()
    {
        IDRS.DOCUMENT_OUTPUT.CPdfCustomMetadataResource* p = Create<IDRS.DOCUMENT_OUTPUT.CPdfCustomMetadataResource>();
        NativeStore.Set(p, "Type", (int)IDRS.DOCUMENT_OUTPUT.CPdfCustomMetadataResource.ePdfCustomMetadataResourceType.ePdfCustomMetadataResourceTypePropertyList);
        NativeStore.Set(p, "Properties", new List<string>());
        return p;
    }

    // Page sets and queues: a list of output pages read from a position.
    internal static uint GetPageSetCount(CMemoryPageSet* p) => (uint)NativeStore.Get(p, "Pages", new List<IntPtr>()).Count;

    internal static uint SeekPageSet(CMemoryPageSet* p, int iOffset, int iSeekPosition)
    {
        int count = (int)GetPageSetCount(p);
        int origin = iSeekPosition == 0 ? 0 : iSeekPosition == 1 ? NativeStore.Get(p, "Position", 0) : count;
        int position = origin + iOffset;
        if (position < 0 || position > count)
        {
            NativeStore.Fail(ErrorCode.InvalidIndex);
        }
        NativeStore.Set(p, "Position", position);
        return (uint)position;
    }

    internal static IDRS.DOCUMENT_OUTPUT.CDocumentOutputPage* NextPageSetPage(CMemoryPageSet* p)
    {
        List<IntPtr> pages = NativeStore.Get(p, "Pages", new List<IntPtr>());
        int position = NativeStore.Get(p, "Position", 0);
        if (position >= pages.Count)
        {
            return null;
        }
        NativeStore.Set(p, "Position", position + 1);
        return (IDRS.DOCUMENT_OUTPUT.CDocumentOutputPage*)pages[position];
    }

    // A native stream over the managed stream held by a stream handle.
    internal static CStream* CreateStream(StreamHandle* streamHandle)
    {
        CStream* p = Create<CStream>();
        NativeStore.Set(p, "Stream", GetStream(streamHandle));
        return p;
    }

    private static Stream StreamOf(CStream* p) => NativeStore.Get<Stream>(p, "Stream");

    internal static long StreamLength(CStream* p) => StreamOf(p).Length;

    internal static long StreamSeek(CStream* p, long lOffset, int iOrigin) => StreamOf(p).Seek(lOffset, (SeekOrigin)iOrigin);

    internal static void StreamSetLength(CStream* p, long lLength) => StreamOf(p).SetLength(lLength);

    internal static uint StreamRead(CStream* p, byte* pBuffer, uint uiCount)
    {
        byte[] buffer = new byte[uiCount];
        int read = StreamOf(p).Read(buffer, 0, (int)uiCount);
        Marshal.Copy(buffer, 0, (IntPtr)pBuffer, read);
        return (uint)read;
    }

    internal static void StreamWrite(CStream* p, byte* pBuffer, uint uiCount)
    {
        byte[] buffer = new byte[uiCount];
        Marshal.Copy((IntPtr)pBuffer, buffer, 0, (int)uiCount);
        StreamOf(p).Write(buffer, 0, (int)uiCount);
    }

    // A PDF attachment keeps its name and type, and either a copy of the contents or the reference it was given.
    internal static IDRS.DOCUMENT_OUTPUT.CPdfAttachment* CreatePdfAttachment(ushort* strName, int iFileType, CStream* pStream, int bCopyContent)
    {
        IDRS.DOCUMENT_OUTPUT.CPdfAttachment* p = NewAttachment(strName, iFileType);
        if (bCopyContent != 0)
        {
            MemoryStream contents = new MemoryStream();
            StreamOf(pStream).CopyTo(contents);
            NativeStore.Set(p, "Contents", contents.ToArray());
        }
        else
        {
            NativeStore.Set(p, "Stream", (IntPtr)pStream);
        }
        return p;
    }

    internal static IDRS.DOCUMENT_OUTPUT.CPdfAttachment* CreatePdfAttachment(ushort* strName, int iFileType, ushort* strFilePath, int bCopyContent)
    {
        string path = Marshal.PtrToStringUni((IntPtr)strFilePath);
        if (!File.Exists(path))
        {
            NativeStore.Fail(ErrorCode.FileOpen);
        }
        IDRS.DOCUMENT_OUTPUT.CPdfAttachment* p = NewAttachment(strName, iFileType);
        if (bCopyContent != 0)
        {
            NativeStore.Set(p, "Contents", File.ReadAllBytes(path));
        }
        else
        {
            NativeStore.Set(p, "Path", path);
        }
        return p;
    }

    private static IDRS.DOCUMENT_OUTPUT.CPdfAttachment* NewAttachment(ushort* strName, int iFileType)
    {
        IDRS.DOCUMENT_OUTPUT.CPdfAttachment* p = Create<IDRS.DOCUMENT_OUTPUT.CPdfAttachment>();
        NativeStore.Set(p, "Name", Marshal.PtrToStringUni((IntPtr)strName));
        NativeStore.Set(p, "FileType", iFileType);
        return p;
    }

    // Loading an image: the file's width, height and resolution (frame uiPageIndex of a multi-page or multi-frame file).
    internal static void LoadSourceImage(CPage* p, ushort* strFileName, int bClearZones, uint uiPageIndex)
    {
        NativeStore.Values(p);
        string path = Marshal.PtrToStringUni((IntPtr)strFileName);
        if (!File.Exists(path))
        {
            NativeStore.Fail(ErrorCode.FileOpen);
        }
        Image image;
        try
        {
            image = Image.FromFile(path);
        }
        catch (Exception)
        {
            // Only files that System.Drawing can decode load here, and any other, such as a PDF,
            // fails with FileFormat, although the engine's own loader reads PDF input.
            throw new CIDRSException("IDRS::LoadSourceImage", 0, ErrorCode.FileFormat);
        }
        using (image)
        {
            // a TIFF's frames are pages, an animated GIF's are times: count and select in the file's own dimension
            System.Drawing.Imaging.FrameDimension frames = new System.Drawing.Imaging.FrameDimension(image.FrameDimensionsList[0]);
            if (uiPageIndex >= image.GetFrameCount(frames))
            {
                NativeStore.Fail(ErrorCode.InvalidImageIndex);
            }
            image.SelectActiveFrame(frames, (int)uiPageIndex);
            // Only the size and the horizontal resolution are kept, not the pixels, so a 72 dpi
            // frame stores a Resolution of 72 and its vertical resolution is dropped.
            NativeStore.Set(p, "Width", image.Width);
            NativeStore.Set(p, "Height", image.Height);
            NativeStore.Set(p, "Resolution", (int)Math.Round(image.HorizontalResolution));
        }
        NativeStore.Set(p, "FileName", path);
        if (bClearZones != 0)
        {
            NativeStore.Set(p, "ZoneCount", 0u);
        }
    }

    // Dark-border removal leaves the image unchanged: the target gets the source's image.
    internal static void RemoveDarkBorders(CDarkBordersRemoval* p, CImage* pTarget, CImage* pSource, int bCrop, byte bDarkThreshold, byte bLightThreshold, byte bMaxBorderSize)
    {
        // bCrop and the three thresholds are ignored in this stub, so no cropping ever happens.
        // The target's values are replaced by the source's, sharing any objects they hold, and
        // passing the same image as both target and source leaves it as it was.
        NativeStore.Values(p);
        Dictionary<string, object> target = NativeStore.Values(pTarget);
        Dictionary<string, object> source = NativeStore.Values(pSource);
        if (target != source)
        {
            target.Clear();
            foreach (KeyValuePair<string, object> value in source)
            {
                target[value.Key] = value.Value;
            }
        }
    }

    // Layout analysis finds no zones.
    internal static uint AnalyzeLayout(CPageRecognition* p, CPage* pPage, int iEngine, CProgressHelper* pProgress)
    {
        // iEngine is ignored in this stub.
        RunPhase(p, pPage, pProgress, ProcessPhase.DrsSegmentation);
        NativeStore.Set(pPage, "ZoneCount", 0u);
        return 0u;
    }

    // Recognition reads no text: it succeeds (0) with nothing recognised.
    internal static uint RecognizePage(CPageRecognition* p, CPage* pPage, int iEngine, uint uiFirstZone, int bReadTextFormat, CProgressHelper* pProgress)
    {
        // iEngine, uiFirstZone and bReadTextFormat are ignored in this stub.
        RunPhase(p, pPage, pProgress, ProcessPhase.DrsDecision);
        NativeStore.Set(pPage, "Text", "");
        return 0u;
    }

    // A page must hold a loaded image; the caller's progress monitor is told of the phase and may abort it.
    private static void RunPhase(CPageRecognition* p, CPage* pPage, CProgressHelper* pProgress, ProcessPhase ppPhase)
    {
        NativeStore.Values(p);
        if (NativeStore.Get<string>(pPage, "FileName") == null)
        {
            NativeStore.Fail(ErrorCode.InvalidCall);
        }
        CProgress progress = pProgress == null ? null : GetProgress(&pProgress->progress);
        if (progress == null)
        {
            return;
        }
        // In this stub each phase jumps from 0 to 100 percent at once, and the abort flag is read
        // a single time, between the two reports.
        progress.BeginPhase(ppPhase);
        progress.ReportPercent(0);
        if (progress.GetAbortFlag())
        {
            NativeStore.Fail(ErrorCode.UserAbort);
        }
        progress.ReportPercent(100);
        progress.EndPhase(ppPhase);
    }
}
