/*
 * Declares the IDispatch COM interfaces for part geometry: documents, single faces and face
 * proxies, cylinder surface data, face collections, feature pattern elements, highlight sets and
 * hole clearance settings. Data can flow from a Face to its SurfaceType and Geometry, where
 * Geometry is cast to Cylinder so GetCylinderData can be called, or out across related faces
 * through TangentiallyConnectedFaces and each pattern element's Faces, which are looped over with
 * foreach. Calls are bound by the DispId on each member. Members declared with the same DispId on
 * different interfaces, such as Geometry on Face and FaceProxy, are sent to the server under that
 * same id.
 */
using System.Collections;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace Inventor
{


    [Guid("5DF860A2-6B16-11D3-B794-0060B0F159EF")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch), ComImport]
    [TypeIdentifier]
    public interface Cylinder {
  
        /// <summary>
        /// BasePoint and AxisVector are sent and returned as SAFEARRAYs of doubles, so the caller
        /// passes array variables that the call fills or replaces. Radius comes back as a plain out
        /// double. This hands back raw numbers rather than the live Point and UnitVector objects
        /// that the properties below return.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(67123201)]
        void GetCylinderData([In, Out, MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_R8)] ref double[] BasePoint, [In, Out, MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_R8)] ref double[] AxisVector, out double Radius);

        /// <summary>
        /// The setter takes a Point interface, so changing the base point means passing a COM Point
        /// object, not an array of coordinates.
        /// </summary>
        [DispId(67123203)]
        Point BasePoint { [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(67123203)] get; [param: In][param: MarshalAs(UnmanagedType.Interface)][MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(67123203)]set; }

        [DispId(67123204)]
        UnitVector AxisVector { [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(67123204)] get; [param: In][param: MarshalAs(UnmanagedType.Interface)][MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(67123204)]set; }
    }


    [Guid("70109AA1-63C1-11D2-B78B-0060B0EC020B"), ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch), DefaultMember("Type")]
    [TypeIdentifier]
    public interface Document {
    
        /// <summary>
        /// DispId 0 is the COM default value, and it matches DefaultMember("Type"), so a late-bound
        /// read of the document object itself returns this enum.
        /// </summary>
        [DispId(0)]
        ObjectTypeEnum Type { [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(0)] get; }

        /// <summary>
        /// A caller reads DocumentType to tell what kind of document it holds before casting the
        /// object to a more specific document interface.
        /// </summary>
        [DispId(50332172)]
        DocumentTypeEnum DocumentType { [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(50332172)] get; } 
    }


    [ComImport]
    [Guid("24B7B991-46D9-45F8-82CD-05212ECFC6DD")]
    [DefaultMember("Item")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeIdentifier]
    public interface FaceCollection : IEnumerable {
    
        /// <summary>
        /// The standard new-enumerator DispId together with the custom marshaler lets foreach walk
        /// the collection, with each face returned as an object to cast.
        /// </summary>
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        new IEnumerator GetEnumerator();

        /// <summary>
        /// Count is read from the server on each access, so it reflects the collection as it is at
        /// the time of the call.
        /// </summary>
        [DispId(2130706438)]
        int Count { [DispId(2130706438), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)] get;} 
    }
   

    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch), Guid("46AEA72B-4302-11D4-B7AB-0060B0F159EF"), DefaultMember("Type"), ComImport]
    [TypeIdentifier]
    public interface FaceProxy
    {
        [DispId(0)]
        ObjectTypeEnum Type { [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(0)] get; }

        /// <summary>
        /// Declared with the same DispId as Face.Geometry, so reading geometry from a proxy sends
        /// the same call as reading it from the face it stands for.
        /// </summary>
        [DispId(67119422)]
        object Geometry { [return: MarshalAs(UnmanagedType.IDispatch)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(67119422)] get; }
    }


    [ComImport, Guid("5DF86092-6B16-11D3-B794-0060B0F159EF"), DefaultMember("Item"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeIdentifier]
    public interface Faces : IEnumerable {
    
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        new IEnumerator GetEnumerator();
    }


    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch), ComImport, DefaultMember("Type"), Guid("5DF8608B-6B16-11D3-B794-0060B0F159EF")]
    [TypeIdentifier]
    public interface Face {
       
        [DispId(0)]
        ObjectTypeEnum Type { [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(0)] get; }

        /// <summary>
        /// Gives the PartFeature that produced this face, so a caller can link a face back to the
        /// feature that made it.
        /// </summary>
        [DispId(67119421)]
        PartFeature CreatedByFeature { [DispId(67119421), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)][return: MarshalAs(UnmanagedType.Interface)] get;}

        [DispId(67119415)]
        SurfaceTypeEnum SurfaceType { [DispId(67119415), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)] get;} 

        /// <summary>
        /// Geometry comes back as a bare IDispatch object. Casting it to Cylinder runs
        /// QueryInterface, and the cast throws InvalidCastException when the surface does not
        /// support that interface, which is why SurfaceType should be checked first.
        /// </summary>
        [DispId(67119422)]
        object Geometry {[return: MarshalAs(UnmanagedType.IDispatch)] [DispId(67119422), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)] get;} 

        [DispId(2130706452)]
        AttributeSets AttributeSets { [DispId(2130706452)][return: MarshalAs(UnmanagedType.Interface)][MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)] get;} 

        /// <summary>
        /// Returns a FaceCollection that can be looped over with foreach or sized with Count, for
        /// moving from one face across the faces next to it.
        /// </summary>
        [DispId(67119432)]
        FaceCollection TangentiallyConnectedFaces { [return: MarshalAs(UnmanagedType.Interface)][DispId(67119432), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)] get;} 
    }

    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [Guid("1A60195B-72BF-4714-9392-1212EC6260CB")]
    [ComImport]
    [TypeIdentifier]
    public interface FeaturePatternElement
    {
        [DispId(83923970)]
        Faces Faces { [DispId(83923970), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)][return: MarshalAs(UnmanagedType.Interface)] get;}
    }

    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch), Guid("82B32371-11B8-467E-B57E-0112DDD4BB65"), ComImport]
    [TypeIdentifier]
    public interface FeaturePatternElements : IEnumerable
    {
        /// <summary>
        /// The index is sent as a plain int, not as a VARIANT as in ControlDefinitions, so only
        /// numeric positions can be passed.
        /// </summary>
        [DispId(0)]
        FeaturePatternElement this[[In] int Index] { [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(0)][return: MarshalAs(UnmanagedType.Interface)] get; } 
        [DispId(2130706438)]
        int Count { [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(2130706438)] get; }
    }


    [Guid("545F2567-592E-45DA-A262-77BD7E546F7A"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), ComImport, DefaultMember("Item")]
    [TypeIdentifier]
    public interface HighlightSet : IEnumerable {
    
        /// <summary>
        /// Clear, Delete and AddItem each act on the server-side set right away; none of them
        /// returns a value to check.
        /// </summary>
        [DispId(50366979)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void Clear();

        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(50366980)]
        void Delete();

        /// <summary>
        /// The entity is marshaled as IDispatch, so the object passed must be a COM object, such as
        /// a Face or FaceProxy obtained from these interfaces.
        /// </summary>
        [DispId(50366977)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void AddItem([In][MarshalAs(UnmanagedType.IDispatch)] object Entity);
    }

    [ComImport]
    [Guid("59B2196B-616D-41FC-A7B9-FFAD0334B48D")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeIdentifier]
    public interface HoleClearanceInfo {
        /// <summary>
        /// The getter and setter both marshal FastenerSize as a BSTR under one DispId, so the value
        /// written is the value that a later read returns from the server.
        /// </summary>
        [DispId(84071939)]
        string FastenerSize { [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(84071939)] [return: MarshalAs(UnmanagedType.BStr)]get; [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(84071939)] [param: MarshalAs(UnmanagedType.BStr), In]set; }
    }
    
}
