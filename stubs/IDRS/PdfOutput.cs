// Stand-in for the native document-recognition engine: the static calls of its PDF output objects
// (PDF output parameters, custom metadata container and property list). Values set are kept and given back.
namespace IDRS.DOCUMENT_OUTPUT
{
    public unsafe struct CPdfOutputParameters
    {
        public enum ePdfWritingMode { }

        public static int UseLinearization(CPdfOutputParameters* p)
        {
            return NativeStore.GetBool(p, "UseLinearization");
        }

        public static void SetUseLinearization(CPdfOutputParameters* p, int bUse)
        {
            NativeStore.SetBool(p, "UseLinearization", bUse);
        }

        public static ePdfWritingMode GetPdfWritingMode(CPdfOutputParameters* p)
        {
            return NativeStore.Get(p, "WritingMode", default(ePdfWritingMode));
        }

        public static void SetPdfWritingMode(CPdfOutputParameters* p, ePdfWritingMode evMode)
        {
            NativeStore.Set(p, "WritingMode", evMode);
        }
    }

    public unsafe struct CPdfCustomMetadataResource
    {
        public enum ePdfCustomMetadataResourceType
        {
            ePdfCustomMetadataResourceTypeContainer,
            ePdfCustomMetadataResourceTypePropertyList,
        }

        // The type is kept as the number the resource was created with; an unknown one comes back as it is.
        public static ePdfCustomMetadataResourceType CPdfCustomMetadataResource_GetType(CPdfCustomMetadataResource* p)
        {
            return (ePdfCustomMetadataResourceType)NativeStore.Get(p, "Type", 0);
        }
    }

    public unsafe struct CPdfCustomMetadataContainer
    {
        public static sbyte* GetName(CPdfCustomMetadataContainer* p)
        {
            return NativeStore.GetAnsi(p, "Name");
        }
    }

    public unsafe struct CPdfCustomMetadataPropertyList
    {
        public static uint GetPropertyCount(CPdfCustomMetadataPropertyList* p)
        {
            return (uint)NativeStore.Get(p, "Properties", new System.Collections.Generic.List<string>()).Count;
        }

        public static void RemoveAt(CPdfCustomMetadataPropertyList* p, uint uiIndex)
        {
            System.Collections.Generic.List<string> properties = NativeStore.Get(p, "Properties", new System.Collections.Generic.List<string>());
            if (uiIndex >= properties.Count)
            {
                NativeStore.Fail(IDRSNET.ErrorCode.InvalidIndex);
            }
            properties.RemoveAt((int)uiIndex);
        }

        public static void RemoveAll(CPdfCustomMetadataPropertyList* p)
        {
            NativeStore.Get(p, "Properties", new System.Collections.Generic.List<string>()).Clear();
        }
    }
}
