/*
 * Declares the dispatch interfaces the hole analysis walks. An assembly document leads to its
 * occurrences, and a part document leads to its features, its surface bodies and its
 * content-member flag. The feature collections lead on to hole features, pattern features and
 * their faces. Geometry is read as a Box of two Points and as cylinder data, and enums give the
 * surface, document and hole types. Every member is bound by DispId, so each DispId and enum value
 * has to match the host's library. The collections that implement IEnumerable are walked with
 * foreach through the standard enumerator member.
 */
using System.Collections;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace Inventor
{
    /// <summary>
    /// Documents, definitions, features and geometry that the analysis reads. Lengths come in
    /// centimetres and the collections are 1-based.
    /// </summary>
    [ComImport, Guid("29F0D465-C114-11D2-B77F-0060B0F159EF"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeIdentifier]
    public interface AssemblyDocument
    {
        /// <summary>
        /// The assembly and part interfaces each declare their own ComponentDefinition, with its
        /// own DispId and return type, so one cannot stand in for the other.
        /// </summary>
        [DispId(100663554)]
        AssemblyComponentDefinition ComponentDefinition { [return: MarshalAs(UnmanagedType.Interface)][MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(100663554)] get; }

        /// <summary>
        /// It is only written to the log at the start of DoAnalysis.
        /// </summary>
        [DispId(50332162)]
        string FullFileName { [return: MarshalAs(UnmanagedType.BStr)][MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(50332162)] get; }

        /// <summary>
        /// Select takes any IDispatch, so a FaceProxy made by the analysis can be passed as it is.
        /// </summary>
        [DispId(50332218)]
        SelectSet SelectSet { [return: MarshalAs(UnmanagedType.Interface)][MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(50332218)] get; }

        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(50332247)]
        [return: MarshalAs(UnmanagedType.Interface)]
        HighlightSet CreateHighlightSet();
    }

    [ComImport, Guid("29F0D463-C114-11D2-B77F-0060B0F159EF"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeIdentifier]
    public interface PartDocument
    {
        [DispId(83886338)]
        PartComponentDefinition ComponentDefinition { [return: MarshalAs(UnmanagedType.Interface)][MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(83886338)] get; }
    }

    [ComImport, Guid("AA044AA1-D685-11D3-B7A0-0060B0F159EF"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeIdentifier]
    public interface AssemblyComponentDefinition
    {
        /// <summary>
        /// This gives the top-level occurrences only; CollectComponents reaches nested ones through
        /// each sub-assembly occurrence's SubOccurrences.
        /// </summary>
        [DispId(67113268)]
        ComponentOccurrences Occurrences { [return: MarshalAs(UnmanagedType.Interface)][MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(67113268)] get; }
    }

    [ComImport, Guid("5DF8601E-6B16-11D3-B794-0060B0F159EF"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeIdentifier]
    public interface ComponentDefinition
    {
        /// <summary>
        /// The document comes back as a plain IDispatch, to be cast to Document or PartDocument.
        /// </summary>
        [DispId(67113270)]
        object Document { [return: MarshalAs(UnmanagedType.IDispatch)][MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(67113270)] get; }
    }

    [ComImport, Guid("DA33F1A3-7C3F-11D3-B794-0060B0F159EF"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeIdentifier]
    public interface PartComponentDefinition
    {
        /// <summary>
        /// This gives the three feature collections that GetHoles reads.
        /// </summary>
        [DispId(83886593)]
        PartFeatures Features { [return: MarshalAs(UnmanagedType.Interface)][MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(83886593)] get; }

        /// <summary>
        /// GetSlots scans every face of every body here rather than going feature by feature, so it
        /// finds slots whatever feature made them.
        /// </summary>
        [DispId(67113265)]
        SurfaceBodies SurfaceBodies { [return: MarshalAs(UnmanagedType.Interface)][MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(67113265)] get; }

        /// <summary>
        /// True for Content Center parts, which the analysis treats as fasteners.
        /// </summary>
        [DispId(83886628)]
        bool IsContentMember { [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(83886628)] get; }
    }

    [ComImport, Guid("DA33F1A5-7C3F-11D3-B794-0060B0F159EF"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeIdentifier]
    public interface PartFeatures
    {
        [DispId(83887111)]
        HoleFeatures HoleFeatures { [return: MarshalAs(UnmanagedType.Interface)][MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(83887111)] get; }

        /// <summary>
        /// GetHoles reads the patterned copies of holes from this collection and the circular one
        /// below, taking element 1 as the hole already listed.
        /// </summary>
        [DispId(83887114)]
        RectangularPatternFeatures RectangularPatternFeatures { [return: MarshalAs(UnmanagedType.Interface)][MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(83887114)] get; }

        [DispId(83887106)]
        CircularPatternFeatures CircularPatternFeatures { [return: MarshalAs(UnmanagedType.Interface)][MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(83887106)] get; }
    }

    [ComImport, Guid("DA33F1A4-7C3F-11D3-B794-0060B0F159EF"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeIdentifier]
    public interface PartFeature
    {
        /// <summary>
        /// It has the same DispId as HoleFeature.Name, so both resolve to the same dispatch member.
        /// </summary>
        [DispId(83886849)]
        string Name { [return: MarshalAs(UnmanagedType.BStr)][MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(83886849)] get; }
    }

    [ComImport, Guid("ABA7FFC5-E604-498E-B1B1-B829D4E059EC"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeIdentifier]
    public interface HoleFeature
    {
        [DispId(83886849)]
        string Name { [return: MarshalAs(UnmanagedType.BStr)][MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(83886849)] get; }

        /// <summary>
        /// This gives the faces of the whole hole, of any surface type. AddCylindricalFaces keeps
        /// only the cylindrical ones, so a hole with several cylindrical faces gives several
        /// entries.
        /// </summary>
        [DispId(83886854)]
        Faces Faces { [return: MarshalAs(UnmanagedType.Interface)][MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(83886854)] get; }

        [DispId(83912193)]
        HoleTypeEnum HoleType { [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(83912193)] get; }

        /// <summary>
        /// ClearanceInfo is read only when IsClearanceHole is true, and its FastenerSize then
        /// stands for the hole size in the report.
        /// </summary>
        [DispId(83912222)]
        HoleClearanceInfo ClearanceInfo { [return: MarshalAs(UnmanagedType.Interface)][MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(83912222)] get; }

        [DispId(83912223)]
        bool IsClearanceHole { [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(83912223)] get; }

        /// <summary>
        /// Suppressed holes are skipped when GetHoles gathers them.
        /// </summary>
        [DispId(83886858)]
        bool Suppressed { [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(83886858)] get; }

        /// <summary>
        /// Ignore marks live here: an attribute set named by a report row's vID, placed on the
        /// side-1 hole feature.
        /// </summary>
        [DispId(2130706452)]
        AttributeSets AttributeSets { [return: MarshalAs(UnmanagedType.Interface)][MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(2130706452)] get; }
    }

    [ComImport, Guid("58B0C13D-27CC-4F06-93FD-0524B69E6578"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeIdentifier]
    public interface RectangularPatternFeature
    {
        /// <summary>
        /// AddPatternFaces walks this by index from 2 to Count, and each element gives its own
        /// faces.
        /// </summary>
        [DispId(83913729)]
        FeaturePatternElements PatternElements { [return: MarshalAs(UnmanagedType.Interface)][MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(83913729)] get; }

        /// <summary>
        /// GetHoles takes only index 1 and uses it only when it is a HoleFeature, so a pattern of
        /// any other feature adds nothing.
        /// </summary>
        [DispId(83913730)]
        ObjectCollection ParentFeatures { [return: MarshalAs(UnmanagedType.Interface)][MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(83913730)] get; }
    }

    [ComImport, Guid("7BB0E824-4852-4F1B-B43C-7F729A3D7EB8"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeIdentifier]
    public interface CircularPatternFeature
    {
        [DispId(83909633)]
        FeaturePatternElements PatternElements { [return: MarshalAs(UnmanagedType.Interface)][MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(83909633)] get; }

        [DispId(83909634)]
        ObjectCollection ParentFeatures { [return: MarshalAs(UnmanagedType.Interface)][MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(83909634)] get; }
    }

    [ComImport, Guid("A0DB05CD-57E9-47C9-9D33-E648BB57226A"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), DefaultMember("Item")]
    [TypeIdentifier]
    public interface HoleFeatures : IEnumerable
    {
        /// <summary>
        /// DispId -4 is the standard COM enumerator member. The custom marshaler wraps the returned
        /// IEnumVARIANT as an IEnumerator, which lets foreach walk the collection. The same
        /// declaration recurs on each collection below.
        /// </summary>
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        new IEnumerator GetEnumerator();
    }

    [ComImport, Guid("ADA699FB-D9E7-4879-A1A3-86D9F2C6F57F"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), DefaultMember("Item")]
    [TypeIdentifier]
    public interface RectangularPatternFeatures : IEnumerable
    {
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        new IEnumerator GetEnumerator();
    }

    [ComImport, Guid("E2E51C17-C894-45AF-9827-988D38C283C7"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), DefaultMember("Item")]
    [TypeIdentifier]
    public interface CircularPatternFeatures : IEnumerable
    {
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        new IEnumerator GetEnumerator();
    }

    [ComImport, Guid("5DF860AE-6B16-11D3-B794-0060B0F159EF"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), DefaultMember("Item")]
    [TypeIdentifier]
    public interface SurfaceBodies : IEnumerable
    {
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        new IEnumerator GetEnumerator();
    }

    [ComImport, Guid("5DF86089-6B16-11D3-B794-0060B0F159EF"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeIdentifier]
    public interface SurfaceBody
    {
        /// <summary>
        /// This gives the faces of the whole body, and GetSlots groups each face with its
        /// tangentially connected faces.
        /// </summary>
        [DispId(67118898)]
        Faces Faces { [return: MarshalAs(UnmanagedType.Interface)][MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(67118898)] get; }
    }

    [ComImport, Guid("6939FFDD-BA10-11D2-B779-0060B0F159EF"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeIdentifier]
    public interface ObjectCollection
    {
        /// <summary>
        /// DispId 0 makes this the default member. The index is 1-based, and the item comes back as
        /// IDispatch, to be cast by the caller.
        /// </summary>
        [DispId(0)]
        object this[[In] int Index] { [return: MarshalAs(UnmanagedType.IDispatch)][MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(0)] get; }
    }

    [ComImport, Guid("790B4EB3-7947-4D08-9510-372E93A24CF1"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), DefaultMember("Item")]
    [TypeIdentifier]
    public interface AttributeSets : IEnumerable
    {
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        new IEnumerator GetEnumerator();

        /// <summary>
        /// AddIgnoreAttributes calls this with the name only, so CopyWithOwner stays false. It
        /// checks the name first, so the same vID is not added twice.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(50352130)]
        [return: MarshalAs(UnmanagedType.Interface)]
        AttributeSet Add([In][MarshalAs(UnmanagedType.BStr)] string AttributeSetName, [In] bool CopyWithOwner = false);
    }

    [ComImport, Guid("EFA08B24-F116-4751-90FA-46ADE09BF0B3"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeIdentifier]
    public interface AttributeSet
    {
        /// <summary>
        /// HasAttributeSet compares this with a vID by exact string equality.
        /// </summary>
        [DispId(50352385)]
        string Name { [return: MarshalAs(UnmanagedType.BStr)][MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(50352385)] get; }
    }

    [ComImport, Guid("189559A8-0C9B-4F77-93E9-8330AAAD7943"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeIdentifier]
    public interface SelectSet
    {
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(50366465)]
        void Select([In][MarshalAs(UnmanagedType.IDispatch)] object Entity);

        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(50366468)]
        void Clear();
    }

    [ComImport, Guid("5DF86062-6B16-11D3-B794-0060B0F159EF"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeIdentifier]
    public interface Box
    {
        /// <summary>
        /// CollectComponents copies both corners of an occurrence's range box into an AabbBox, in
        /// the space the box was read in.
        /// </summary>
        [DispId(67115315)]
        Point MinPoint { [return: MarshalAs(UnmanagedType.Interface)][MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(67115315)] get; }

        [DispId(67115316)]
        Point MaxPoint { [return: MarshalAs(UnmanagedType.Interface)][MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(67115316)] get; }
    }

    [ComImport, Guid("CB69F172-558E-11D3-B793-0060B0F159EF"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeIdentifier]
    public interface Point
    {
        [DispId(67111219)]
        double X { [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(67111219)] get; }

        [DispId(67111220)]
        double Y { [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(67111220)] get; }

        [DispId(67111221)]
        double Z { [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(67111221)] get; }
    }

    [ComImport, Guid("CB69F176-558E-11D3-B793-0060B0F159EF"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeIdentifier]
    public interface UnitVector
    {
    }

    [TypeIdentifier("d98a091d-3a0f-4c3e-b36e-61f62068d488", "Inventor.ObjectTypeEnum")]
    public enum ObjectTypeEnum
    {
        kFaceObject = 67119408,
        kFaceProxyObject = 67119520
    }

    [TypeIdentifier("d98a091d-3a0f-4c3e-b36e-61f62068d488", "Inventor.DocumentTypeEnum")]
    public enum DocumentTypeEnum
    {
        /// <summary>
        /// CollectComponents compares a document's type with the assembly value only; anything else
        /// goes down the part branch.
        /// </summary>
        kPartDocumentObject = 12290,
        kAssemblyDocumentObject = 12291
    }

    [TypeIdentifier("d98a091d-3a0f-4c3e-b36e-61f62068d488", "Inventor.SurfaceTypeEnum")]
    public enum SurfaceTypeEnum
    {
        /// <summary>
        /// Slot detection counts faces of these two types and needs two cylinders and two planes.
        /// </summary>
        kPlaneSurface = 5890,
        kCylinderSurface = 5891
    }

    /// <summary>
    /// The report shows these names as the hole type, through ToString.
    /// </summary>
    [TypeIdentifier("d98a091d-3a0f-4c3e-b36e-61f62068d488", "Inventor.HoleTypeEnum")]
    public enum HoleTypeEnum
    {
        kDrilledHole = 21505,
        kCounterSinkHole = 21506,
        kCounterBoreHole = 21507,
        kSpotFaceHole = 21508
    }
}
