/*
 * Declares the dispatch interfaces through which the add-in talks to the host application. The
 * host calls ApplicationAddInServer to activate and deactivate the add-in and to run commands.
 * Activate hands over a site, and the site leads to the Application, which in turn leads to the
 * active document, the command manager and the version. A button definition joins its default
 * interface with an event interface, so OnExecute calls from the host reach .NET handlers. Every
 * member is bound by its DispId rather than by vtable order. The Guid and [TypeIdentifier] let
 * each local interface stand for the host's own type.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace Inventor
{
    /// <summary>
    /// The add-in side of the application: its site, the command manager and the button events.
    /// Like the other declarations, only the members called are here, bound by DispId.
    /// </summary>
    [ComImport, Guid("70109AA0-63C1-11D2-B78B-0060B0EC020B"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeIdentifier]
    public interface Application
    {
        [DispId(50331905)]
        Document ActiveDocument { [return: MarshalAs(UnmanagedType.Interface)][MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(50331905)] get; }

        /// <summary>
        /// This is the route to ControlDefinitions, where HoleAnalysisMain.sFit looks up a command
        /// by its name string and runs it.
        /// </summary>
        [DispId(50331949)]
        CommandManager CommandManager { [return: MarshalAs(UnmanagedType.Interface)][MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(50331949)] get; }

        /// <summary>
        /// The version arrives as a single BStr, so callers get text to show or parse, not separate
        /// numbers.
        /// </summary>
        [DispId(50331956)]
        SoftwareVersion SoftwareVersion { [return: MarshalAs(UnmanagedType.Interface)][MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(50331956)] get; }
    }

    [ComImport, Guid("076C16D1-4994-11D4-9E0F-0010A4C72F07"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeIdentifier]
    public interface SoftwareVersion
    {
        [DispId(50345741)]
        string DisplayVersion { [return: MarshalAs(UnmanagedType.BStr)][MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(50345741)] get; }
    }

    [ComImport, Guid("E3571299-DB40-11D2-B783-0060B0F159EF"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeIdentifier]
    public interface ApplicationAddInSite
    {
        /// <summary>
        /// Activate receives the site, and this property is how the Application object is reached
        /// from it.
        /// </summary>
        [DispId(50336769)]
        Application Application { [return: MarshalAs(UnmanagedType.Interface)][MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(50336769)] get; }
    }

    /// <summary>
    /// The application calls these on the add-in's class, which the manifest names by its Guid.
    /// </summary>
    [ComImport, Guid("E3571293-DB40-11D2-B783-0060B0F159EF"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeIdentifier]
    public interface ApplicationAddInServer
    {
        /// <summary>
        /// The host calls this when the add-in loads. The site argument is where the Application
        /// comes from, and FirstTime arrives as a plain bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(50336257)]
        void Activate([In][MarshalAs(UnmanagedType.Interface)] ApplicationAddInSite AddInSiteObject, [In] bool FirstTime);

        /// <summary>
        /// This takes no arguments, so anything the add-in created during Activate can only be
        /// reached through its own fields.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(50336258)]
        void Deactivate();

        /// <summary>
        /// The host passes only an integer id, with no other context.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(50336259)]
        void ExecuteCommand(int CommandID);

        /// <summary>
        /// This is marshalled as IDispatch, so callers see whatever object the add-in returns
        /// through late binding.
        /// </summary>
        [DispId(50336260)]
        object Automation { [return: MarshalAs(UnmanagedType.IDispatch)][MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(50336260)] get; }
    }

    [ComImport, Guid("9C88D3A9-C3EB-11D3-B79E-0060B0F159EF"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeIdentifier]
    public interface CommandManager
    {
        [DispId(50344733)]
        ControlDefinitions ControlDefinitions { [return: MarshalAs(UnmanagedType.Interface)][MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(50344733)] get; }
    }

    [ComImport, Guid("DBADC913-8652-4B4E-B13E-B356CC4E9BEE"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeIdentifier]
    public interface ButtonDefinitionObject
    {
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(50371075)]
        void Delete();
    }

    /// <summary>
    /// The coclass interface: the default interface together with its event source.
    /// </summary>
    [ComImport, CoClass(typeof(object)), Guid("DBADC913-8652-4B4E-B13E-B356CC4E9BEE")]
    [TypeIdentifier]
    public interface ButtonDefinition : ButtonDefinitionObject, ButtonDefinitionSink_Event
    {
    }

    [ComImport, Guid("9B5D2EC6-A4BD-4B3A-8A34-069EE52B009D"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeIdentifier]
    public interface ButtonDefinitionSink
    {
        /// <summary>
        /// The host passes a NameValueMap, but that interface declares no members here, so the
        /// context can be received and not read.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(50371713)]
        void OnExecute([In][MarshalAs(UnmanagedType.Interface)] NameValueMap Context);
    }

    /// <summary>
    /// The source interface stands as its own event provider, so += binds to OnExecute by its DispId.
    /// </summary>
    [CompilerGenerated, ComEventInterface(typeof(ButtonDefinitionSink), typeof(ButtonDefinitionSink))]
    [TypeIdentifier("d98a091d-3a0f-4c3e-b36e-61f62068d488", "Inventor.ButtonDefinitionSink_Event")]
    public interface ButtonDefinitionSink_Event
    {
        /// <summary>
        /// Adding a handler makes the runtime connect a sink to the button's event source; the
        /// handler then runs on each OnExecute call from the host.
        /// </summary>
        event ButtonDefinitionSink_OnExecuteEventHandler OnExecute;
    }

    /// <summary>
    /// Its parameter list matches ButtonDefinitionSink.OnExecute, which the event glue needs in
    /// order to forward the call.
    /// </summary>
    [TypeIdentifier("d98a091d-3a0f-4c3e-b36e-61f62068d488", "Inventor.ButtonDefinitionSink_OnExecuteEventHandler")]
    public delegate void ButtonDefinitionSink_OnExecuteEventHandler([In][MarshalAs(UnmanagedType.Interface)] NameValueMap Context);

    [ComImport, Guid("6BA435DD-BBD6-11D4-8DE6-0010B541CAA8"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeIdentifier]
    public interface NameValueMap
    {
    }

    [TypeIdentifier("d98a091d-3a0f-4c3e-b36e-61f62068d488", "Inventor.CommandTypesEnum")]
    public enum CommandTypesEnum
    {
        /// <summary>
        /// Enum members cross COM as their integer values, so this value has to match the host's
        /// library and must not be renumbered.
        /// </summary>
        kNonShapeEditCmdType = 32
    }

    [TypeIdentifier("d98a091d-3a0f-4c3e-b36e-61f62068d488", "Inventor.ButtonDisplayEnum")]
    public enum ButtonDisplayEnum
    {
        /// <summary>
        /// The same rule applies here: the value is passed to the host as written.
        /// </summary>
        kDisplayTextInLearningMode = 43011
    }
}
