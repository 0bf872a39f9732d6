/*
 * Declares the IDispatch COM interfaces through which managed code reads and changes assembly
 * occurrences, walks their child occurrences and defines and runs commands. Calls are made through
 * IDispatch by the DispId on each member, not by the member's position, so members can be
 * reordered but each DispId must match the one the COM server expects. Starting from an
 * occurrence, a caller can reach its Definition, loop over SubOccurrences with foreach, or turn
 * geometry into a proxy with CreateGeometryProxy. ControlDefinitions looks up a ControlDefinition,
 * whose Execute runs the command, and creates new button definitions.
 */
using System.Collections;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace Inventor
{
   
    /// <summary>
    /// TypeIdentifier together with the Guid lets the runtime treat this interface as the same type
    /// as any other interface that carries this Guid, so COM objects handed over from another
    /// assembly can still be cast to it.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch), Guid("5DF86020-6B16-11D3-B794-0060B0F159EF")]
    [ComImport]
    [TypeIdentifier]
    public interface ComponentOccurrence
    {
        /// <summary>
        /// The getter and the setter share one DispId and both marshal the string as a BSTR, so
        /// assigning Name sends the new text to the server in the same call that reads it back
        /// later.
        /// </summary>
        [DispId(67113787)]
        string Name
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(67113787)] get;
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(67113787)]set;
        }

        [DispId(67113779)]
        ComponentDefinition Definition
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(67113779)] get;
        }

        /// <summary>
        /// To walk a whole occurrence tree, call foreach on each child's SubOccurrences in turn;
        /// every level returns a new enumerator from the server.
        /// </summary>
        [DispId(67113781)]
        ComponentOccurrencesEnumerator SubOccurrences
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(67113781)] get;
        }

        /// <summary>
        /// The geometry goes in as an IDispatch pointer and the proxy comes back through the out
        /// parameter, not as a return value, so the caller must cast Result to the interface it
        /// expects.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(67113783)]
        void CreateGeometryProxy([In][MarshalAs(UnmanagedType.IDispatch)] object Geometry, [MarshalAs(UnmanagedType.IDispatch)] out object Result);

        [DispId(67113790)]
        bool Visible
        {
            [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(67113790)] get;
            [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(67113790)]set;
        }

        [DispId(67113810)]
        Box RangeBox
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(67113810)] get;
        }

        /// <summary>
        /// Only a getter is declared, so suppression can be read through this interface but not
        /// changed.
        /// </summary>
        [DispId(67113828)]
        bool Suppressed
        {
            [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(67113828)] get;
        }

        [DispId(67113777)]
        string _DisplayName
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(67113777)] get;
        }
    }


    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch), Guid("5DF86024-6B16-11D3-B794-0060B0F159EF"), ComImport]
    [DefaultMember("Item")]
    [TypeIdentifier]
    public interface ComponentOccurrences : IEnumerable
    {
        /// <summary>
        /// DispId -4 is the standard COM new-enumerator id. The custom marshaler wraps the
        /// IEnumVARIANT that the server returns as an IEnumerator, and new hides
        /// IEnumerable.GetEnumerator so that foreach binds to this member.
        /// </summary>
        [DispId(-4)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();
    }
    
    [Guid("EF562DD1-92FA-11D4-8DE0-0010B541CAA8"), ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [DefaultMember("Item")]
    [TypeIdentifier]
    public interface ComponentOccurrencesEnumerator : IEnumerable
    {
        /// <summary>
        /// Uses the same enumerator marshaling as ComponentOccurrences, so each item comes out of
        /// foreach as an object that must be cast to the occurrence interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();
    }
    
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch), Guid("1ABBBF4A-8946-4A44-BFAE-F3200B41AA40"), ComImport]
    [TypeIdentifier]
    public interface ControlDefinition
    {
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(50371089)]
        void Execute();
    }
    
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch), Guid("B9D982C4-3FFF-4796-AD6D-C6D1F16D7BA9"), ComImport]
    [TypeIdentifier]
    public interface ControlDefinitions : IEnumerable
    {
        /// <summary>
        /// DispId 0 makes this the default member. Index is marshaled as a VARIANT, so the server
        /// receives whatever type the caller passes, such as a number or a string.
        /// </summary>
        [DispId(0)]
        ControlDefinition this[[In]
                                [MarshalAs(UnmanagedType.Struct)]
                                object Index]
        {
            [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(0)]
            [return: MarshalAs(UnmanagedType.Interface)]get;
        }

        /// <summary>
        /// Only DisplayName, InternalName and Classification must be supplied. DescriptionText and
        /// ToolTipText default to empty strings, ButtonDisplay defaults to
        /// kDisplayTextInLearningMode, and the object parameters are sent as VARIANTs when the
        /// caller gives them.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(50371330)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ButtonDefinition AddButtonDefinition([In][MarshalAs(UnmanagedType.BStr)] string DisplayName, [In][MarshalAs(UnmanagedType.BStr)] string InternalName, [In] CommandTypesEnum Classification,
            [In][Optional][MarshalAs(UnmanagedType.Struct)] object ClientId, [In][Optional, DefaultParameterValue("")][MarshalAs(UnmanagedType.BStr)] string DescriptionText, [In][Optional, DefaultParameterValue("")][MarshalAs(UnmanagedType.BStr)] string ToolTipText,
            [In][Optional][MarshalAs(UnmanagedType.Struct)] object StandardIcon, [In][Optional][MarshalAs(UnmanagedType.Struct)] object LargeIcon, [In][Optional, DefaultParameterValue(ButtonDisplayEnum.kDisplayTextInLearningMode)] ButtonDisplayEnum ButtonDisplay);
    }
}
