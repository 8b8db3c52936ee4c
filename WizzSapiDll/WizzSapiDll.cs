/*
 * Declares managed views of a COM speech component so that .NET code can drive it through the
 * runtime's interop layer. No member has a managed body; each call goes to the component through
 * its interface table or, for late-bound callers, by DispId. A caller starts at sapiApplication,
 * whose five properties hand out the collections. sapiCommandLists builds the sapiCommandList
 * objects that hold commands, while the engine, lexicon, speaker and user collections list their
 * items and select them by a string index. Recognition is switched through EngineActivate,
 * EngineDeactivate, RecognitionStart and RecognitionStop, and results come back through seven
 * events typed by the delegates declared here.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace WizzSapiDll {
    /// <summary>
    /// A command list returned by AddCommandList or the indexer: AddCommand adds a phrase to it,
    /// and IsActive decides whether it listens. Any member added here must follow the component's
    /// own slot order.
    /// </summary>
    [ComImport, Guid("195CBF6F-40C3-4CBE-8D6F-93CE8B005C26"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible)]
    public interface sapiCommandList {
        /// <summary>
        /// The getter and setter share one DispId, so late-bound callers reach both under one name.
        /// In COM interop a bool travels as a VARIANT_BOOL by default, so true reaches the
        /// component as -1 and false as 0.
        /// </summary>
        [DispId(1745027072)]
        bool IsActive {
            // With InternalCall and the Runtime code type, the runtime supplies the body. The call
            // is forwarded to the component, and a failing HRESULT is raised in managed code as an
            // exception.
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(1745027072)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(1745027072)]
            [param: In]
            set;
        }

        /// <summary>
        /// Both strings are marshaled as BSTRs. The int is the value the component hands back,
        /// separate from the HRESULT. A failure reported through the HRESULT still throws, so
        /// callers have two ways a call can fail.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(1610809345)]
        int AddCommand([In, MarshalAs(UnmanagedType.BStr)] string CommandText, [In, MarshalAs(UnmanagedType.BStr)] string CommandKey);
    }

    /// <summary>
    /// Each delegate fixes the parameter list its event handler receives. The order and types must
    /// match what the component sends for that event, or the handler gets misread arguments.
    /// </summary>
    public delegate void sapiApplication_MicrophoneVolumeEventHandler(int Volume, string ColorSection);
    public delegate void sapiApplication_RecognizedCommandEventHandler(string txtCommand, string CommandListName);
    public delegate void sapiApplication_RecognizedTextEventHandler(string txtWord, int WordId, bool EndOfGroup);
    /// <summary>
    /// This delegate and the three that follow share the same (int, string) shape, so one method
    /// with that signature can be attached to any of the four message events.
    /// </summary>
    public delegate void sapiApplication_EngineStateEventHandler(int MessageNumber, string MessageDescription);
    public delegate void sapiApplication_SessionInterferenceEventHandler(int MessageNumber, string MessageDescription);
    public delegate void sapiApplication_SessionStatusEventHandler(int MessageNumber, string MessageDescription);
    public delegate void sapiApplication_RecognizedErrorEventHandler(int MessageNumber, string MessageDescription);

    /// <summary>
    /// The component's application object: it holds the command lists and hands on the engines,
    /// lexicons, speakers and users; it switches the engine on and off, starts and stops
    /// recognition, and reports what it hears through its events. The int results are 0 on success.
    /// </summary>
    [ComImport, Guid("5B4E2C1A-7F63-4D0B-9A8E-3C6D1F2E4B70"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible)]
    public interface sapiApplication {
        /// <summary>
        /// DispIds only need to be unique within one interface. That is why 1745027072 serves here
        /// for sapiCommandLists, on sapiCommandList for IsActive, and on the collections for Count.
        /// For a dual interface the runtime lays out table slots in declaration order, so swapping
        /// these five getters would make a call land on the wrong one.
        /// </summary>
        [DispId(1745027072)]
        sapiCommandLists sapiCommandLists {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(1745027072)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Each collection getter returns a COM interface pointer, which the runtime wraps in an
        /// object typed as the matching collection interface.
        /// </summary>
        [DispId(1745027073)]
        sapiEngines sapiEngines {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(1745027073)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [DispId(1745027074)]
        sapiLexicons sapiLexicons {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(1745027074)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [DispId(1745027075)]
        sapiSpeakers sapiSpeakers {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(1745027075)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [DispId(1745027076)]
        sapiUsers sapiUsers {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(1745027076)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Takes no arguments and sits after the five property getters in slot order. Its int
        /// result and that of EngineDeactivate come straight from the component.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(1610809345)]
        int EngineActivate();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(1610809346)]
        int EngineDeactivate();

        /// <summary>
        /// IsDictation true starts dictation, false listens for the active command lists only.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(1610809347)]
        int RecognitionStart([In] bool IsDictation, [In, MarshalAs(UnmanagedType.BStr)] string GrammarName);

        /// <summary>
        /// RecognitionStop takes no arguments, so it carries nothing about the dictation or grammar
        /// choice passed to RecognitionStart.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(1610809348)]
        int RecognitionStop();

        /// <summary>
        /// The numbers 1 through 7 are the DispIds by which the component names its events. Each
        /// event's delegate gives the parameters that its number carries.
        /// </summary>
        [DispId(1)]
        event sapiApplication_MicrophoneVolumeEventHandler MicrophoneVolume;

        [DispId(2)]
        event sapiApplication_RecognizedCommandEventHandler RecognizedCommand;

        /// <summary>
        /// A handler receives one string, an int id and a bool flag on each call.
        /// </summary>
        [DispId(3)]
        event sapiApplication_RecognizedTextEventHandler RecognizedText;

        [DispId(4)]
        event sapiApplication_EngineStateEventHandler EngineState;

        [DispId(5)]
        event sapiApplication_SessionInterferenceEventHandler SessionInterference;

        [DispId(6)]
        event sapiApplication_SessionStatusEventHandler SessionStatus;

        /// <summary>
        /// RecognizedError has the same (int, string) shape as EngineState, SessionInterference and
        /// SessionStatus. Only the DispId and the event name tell them apart.
        /// </summary>
        [DispId(7)]
        event sapiApplication_RecognizedErrorEventHandler RecognizedError;
    }

    /// <summary>
    /// Name has DispId 0, and DefaultMember("Name") is set, so Name is the default value: a
    /// late-bound caller that reads the object itself gets its name. sapiLexicon, sapiSpeaker and
    /// sapiUser repeat this same four-member shape with the same DispIds.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible), Guid("7D0E41AC-B7C8-4A9F-8F16-758B8F08BADC"), DefaultMember("Name")]
    public interface sapiEngine {
        [DispId(0)]
        string Name {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(0)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// Index is an int here, while every collection indexer in this file takes its Index as a
        /// string. Code that looks items up by position has to pass the number as text.
        /// </summary>
        [DispId(1745027074)]
        int Index {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(1745027074)]
            get;
        }

        [DispId(1745027073)]
        string Key {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(1745027073)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// IsDefault has no setter on this interface, so assigning it from managed code does not
        /// compile.
        /// </summary>
        [DispId(1745027072)]
        bool IsDefault {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(1745027072)]
            get;
        }
    }

    /// <summary>
    /// Every member has an explicit value from 1 to 7. The numbers, not the names, are what cross
    /// to the component, so renumbering a member changes what it means there.
    /// </summary>
    [Guid("17037074-9C04-47AA-B5AC-BDDAC7ECDD77")]
    public enum sapiEnginesProperties {
        engResourceUsage = 1,
        engHighConfidenceThreshold = 2,
        engNormalConfidenceThreshold = 3,
        engLowConfidenceThreshold = 4,
        engResponseSpeed = 5,
        engComplexResponseSpeed = 6,
        engAdaptationOn = 7
    }

    /// <summary>
    /// The values 1 to 4 are explicit. As on the other enums, the Guid attribute identifies the
    /// enum as a type in a type library.
    /// </summary>
    [Guid("AC19AC8C-9E5E-4520-8E77-E13D7CF01C11")]
    public enum sapiEnginesRequiests {
        reqAddRemoveWord = 1,
        reqUserTraining = 2,
        reqMicrophoneSetup = 3,
        reqEngineOptions = 4
    }

    /// <summary>
    /// Codes are grouped by hundreds, one block per kind of action. Only the first member of each
    /// block has an explicit value, and the rest count up from it, so toolFileDelete is 102 and
    /// toolFileCreate is 103. Integer division by 100 gives the block, for example 103 / 100 = 1.
    /// </summary>
    [Guid("158ED5A3-F108-4CFE-A539-317B017451EF")]
    public enum sapiJobTools {
        toolFileRun = 101,
        toolFileDelete,
        toolFileCreate,
        /// <summary>
        /// The mouse block runs from 201 to 208, so toolMouseMoveForegroundHor is 208. Inserting a
        /// member inside the block would shift every later value in it.
        /// </summary>
        toolMouseLeftDown = 201,
        toolMouseLeftUp,
        toolMouseRightDown,
        toolMouseRightUp,
        toolMouseMoveDesktopVer,
        toolMouseMoveDesktopHor,
        toolMouseMoveForegroundVer,
        toolMouseMoveForegroundHor,
        /// <summary>
        /// The keyboard block runs from 301 to 305, ending with toolKeyboardTypeButton at 305.
        /// </summary>
        toolKeyboardTypeCtrl = 301,
        toolKeyboardTypeAlt,
        toolKeyboardTypeShift,
        toolKeyboardTypeText,
        toolKeyboardTypeButton,
        /// <summary>
        /// The window block runs from 401 to 405, so toolWindowWait10s is 405, and 405 / 100 = 4
        /// names the block.
        /// </summary>
        toolWindowActivate = 401,
        toolWindowMinimize,
        toolWindowMaximize,
        toolWindowClose,
        toolWindowWait10s,
        /// <summary>
        /// The last block holds 501 and 502, so toolRemark is 502.
        /// </summary>
        toolPauseSeconds = 501,
        toolRemark
    }

    /// <summary>
    /// sapiLexicon keeps the same DispIds as sapiEngine. Late-bound code can therefore read Name,
    /// Index, Key and IsDefault on any of the four item types in the same way.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible), DefaultMember("Name"), Guid("FF7A17A6-B4E5-4B1F-B15A-63684D69ED85")]
    public interface sapiLexicon {
        [DispId(0)]
        string Name {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(0)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        [DispId(1745027074)]
        int Index {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(1745027074)]
            get;
        }

        [DispId(1745027073)]
        string Key {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(1745027073)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        [DispId(1745027072)]
        bool IsDefault {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(1745027072)]
            get;
        }
    }

    /// <summary>
    /// sapiSpeaker has the same shape and DispIds as sapiEngine. Only the Guid makes it a distinct
    /// interface for QueryInterface and casts.
    /// </summary>
    [ComImport, Guid("941FB20E-2B95-4A8F-8D88-2DCEBC4C20B5"), DefaultMember("Name"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible)]
    public interface sapiSpeaker {
        [DispId(0)]
        string Name {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(0)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        [DispId(1745027074)]
        int Index {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(1745027074)]
            get;
        }

        [DispId(1745027073)]
        string Key {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(1745027073)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        [DispId(1745027072)]
        bool IsDefault {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(1745027072)]
            get;
        }
    }

    /// <summary>
    /// sapiUser is identical in layout to the other three item interfaces. A cast between them
    /// fails at run time, because each has its own Guid.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible), Guid("2B682608-FB7E-4831-880E-FFE0AE5CED6E"), DefaultMember("Name")]
    public interface sapiUser {
        [DispId(0)]
        string Name {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(0)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        [DispId(1745027074)]
        int Index {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(1745027074)]
            get;
        }

        [DispId(1745027073)]
        string Key {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(1745027073)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        [DispId(1745027072)]
        bool IsDefault {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(1745027072)]
            get;
        }
    }

    /// <summary>
    /// The collection inherits IEnumerable so that foreach works on it. Items arrive as object
    /// through IEnumerator.Current, so a loop variable of an item interface type makes foreach cast
    /// each item, and that cast asks the component for the interface.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible), Guid("F0A26C3C-57B9-4F0D-8047-F357CB6EE583")]
    public interface sapiCommandLists : System.Collections.IEnumerable {
        /// <summary>
        /// Every collection interface here has a read-write string with this same DispId, marshaled
        /// as a BSTR both ways.
        /// </summary>
        [DispId(1073938433)]
        string ErrorDescription {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(1073938433)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(1073938433)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// The list name and the active flag are passed as a BSTR and a bool. The returned list
        /// takes its commands through AddCommand.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(1610809345)]
        [return: MarshalAs(UnmanagedType.Interface)]
        sapiCommandList AddCommandList([In, MarshalAs(UnmanagedType.BStr)] string CommandListName, [In] bool IsActive);

        /// <summary>
        /// RemoveAll takes no arguments and returns the component's int result.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(1610809346)]
        int RemoveAll();

        /// <summary>
        /// RemoveCommandList takes the same string Index form as the indexer. Whatever key is used
        /// crosses to the component as a BSTR.
        /// </summary>
        [DispId(1610809347), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int RemoveCommandList([In, MarshalAs(UnmanagedType.BStr)] string Index);

        /// <summary>
        /// DispId -4 is the standard COM number for _NewEnum. The custom marshaler turns the
        /// component's IEnumVARIANT into a managed IEnumerator. The marshaler type is named by its
        /// full assembly name, so the call fails at run time if that assembly cannot be loaded.
        /// </summary>
        [DispId(-4), TypeLibFunc(TypeLibFuncFlags.FHidden), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.3300.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        System.Collections.IEnumerator GetEnumerator();

        /// <summary>
        /// DispId 0 makes the indexer the default member, so late-bound callers can index the
        /// collection directly. IndexerName renames the compiled property from Item to
        /// sapiCommandList for other .NET languages. C# callers still use brackets.
        /// </summary>
        [DispId(0), IndexerName("sapiCommandList")]
        sapiCommandList this[[In, MarshalAs(UnmanagedType.BStr)] string Index] {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(0)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Count is read-only. The lists cannot be resized through it; they change only through
        /// AddCommandList, RemoveCommandList and RemoveAll.
        /// </summary>
        [DispId(1745027072)]
        int Count {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(1745027072)]
            get;
        }
    }

    /// <summary>
    /// Unlike sapiCommandLists, this collection has no method that adds items. GetEngines and
    /// SetEngine both return the component's int result.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible), Guid("2F27DDDF-EAED-4754-BCB1-F51C5BE34CA9")]
    public interface sapiEngines : System.Collections.IEnumerable {
        [DispId(1073938433)]
        string ErrorDescription {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(1073938433)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(1073938433)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(1610809346)]
        int GetEngines();

        /// <summary>
        /// The engine is chosen by a string Index, the same form the indexer takes.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(1610809347)]
        int SetEngine([In, MarshalAs(UnmanagedType.BStr)] string Index);

        /// <summary>
        /// This declaration matches the one on sapiCommandLists: the same DispId -4 and the same
        /// custom marshaler for foreach.
        /// </summary>
        [DispId(-4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.3300.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        System.Collections.IEnumerator GetEnumerator();

        [DispId(0), IndexerName("sapiEngine")]
        sapiEngine this[[In, MarshalAs(UnmanagedType.BStr)] string Index] {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(0)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// sapiDefaultEngine is read-only and parameterless. Its DispId equals that of Key on
        /// sapiEngine, which does no harm, because DispIds are resolved per interface.
        /// </summary>
        [DispId(1745027073)]
        sapiEngine sapiDefaultEngine {
            [DispId(1745027073), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [DispId(1745027072)]
        int Count {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(1745027072)]
            get;
        }
    }

    /// <summary>
    /// The lexicon collection follows the engine collection's pattern: a Get method, a Set method
    /// taking a string Index, enumeration, a string indexer and Count.
    /// </summary>
    [ComImport, Guid("317DBAB5-0B15-4308-B960-F909A4A326F2"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible)]
    public interface sapiLexicons : System.Collections.IEnumerable {
        [DispId(1073938433)]
        string ErrorDescription {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(1073938433)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(1073938433)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(1610809346)]
        int GetLexicons();

        [DispId(1610809347), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int SetLexicon([In, MarshalAs(UnmanagedType.BStr)] string Index);

        [DispId(-4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.3300.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        System.Collections.IEnumerator GetEnumerator();

        [DispId(0), IndexerName("sapiLexicon")]
        sapiLexicon this[[In, MarshalAs(UnmanagedType.BStr)] string Index] {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(0)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Unlike the parameterless sapiDefaultEngine, sapiDefaultSpeaker and sapiDefaultUser
        /// properties, this member is a plain method marked SpecialName and takes a string Index.
        /// C# callers invoke it as a method with an argument rather than as a property.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), SpecialName, DispId(1745027073)]
        [return: MarshalAs(UnmanagedType.Interface)]
        sapiLexicon get_sapiDefaultLexicon([In, MarshalAs(UnmanagedType.BStr)] string Index);

        [DispId(1745027072)]
        int Count {
            [DispId(1745027072), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
        }
    }

    /// <summary>
    /// The speaker collection has the same shape as the engine collection, down to the DispIds of
    /// each member.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible), Guid("BC2C77A8-C24A-4AF1-8343-2DFB6010387B")]
    public interface sapiSpeakers : System.Collections.IEnumerable {
        [DispId(1073938433)]
        string ErrorDescription {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(1073938433)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(1073938433)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(1610809346)]
        int GetSpeakers();

        /// <summary>
        /// SetSpeaker takes a string Index and uses the same DispId as SetEngine and SetLexicon on
        /// their interfaces.
        /// </summary>
        [DispId(1610809347), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int SetSpeaker([In, MarshalAs(UnmanagedType.BStr)] string Index);

        [DispId(-4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.3300.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        System.Collections.IEnumerator GetEnumerator();

        [DispId(0), IndexerName("sapiSpeaker")]
        sapiSpeaker this[[In, MarshalAs(UnmanagedType.BStr)] string Index] {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(0)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [DispId(1745027073)]
        sapiSpeaker sapiDefaultSpeaker {
            [DispId(1745027073), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [DispId(1745027072)]
        int Count {
            [DispId(1745027072), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
        }
    }

    /// <summary>
    /// Of the engine, lexicon, speaker and user collections, only this one can add items, through
    /// AddUser.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible), Guid("08A99880-15DC-4E27-963F-F7C9666C7192")]
    public interface sapiUsers : System.Collections.IEnumerable {
        [DispId(1073938433)]
        string ErrorDescription {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(1073938433)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(1073938433)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(1610809346)]
        int GetUsers();

        /// <summary>
        /// The user name is passed as a BSTR. The int result comes from the component, and the
        /// collection's Count can be read afterwards to see the new size.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(1610809347)]
        int AddUser([In, MarshalAs(UnmanagedType.BStr)] string UserName);

        /// <summary>
        /// Because AddUser comes first, SetUser has DispId 1610809348 rather than the 1610809347
        /// that SetEngine, SetLexicon and SetSpeaker use. Inserting another method ahead of it
        /// would shift both its slot and its number.
        /// </summary>
        [DispId(1610809348), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int SetUser([In, MarshalAs(UnmanagedType.BStr)] string Index);

        [DispId(-4), TypeLibFunc(TypeLibFuncFlags.FHidden), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.3300.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        System.Collections.IEnumerator GetEnumerator();

        [DispId(0), IndexerName("sapiUser")]
        sapiUser this[[In, MarshalAs(UnmanagedType.BStr)] string Index] {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(0)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// sapiDefaultUser is read-only, with the same DispId as the default-item properties on the
        /// engine and speaker collections.
        /// </summary>
        [DispId(1745027073)]
        sapiUser sapiDefaultUser {
            [DispId(1745027073), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [DispId(1745027072)]
        int Count {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(1745027072)]
            get;
        }
    }
}
