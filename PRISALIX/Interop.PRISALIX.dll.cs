/*
 * Declares the managed view of a COM mail-sending component so .NET code can drive it. All of its
 * members are COM bindings with no managed bodies, and every call crosses into the component.
 * SMTPSession___v1 exposes the settable server, account and message fields plus SendEmail.
 * _SMTPSession carries only the two methods, at matching DispIds. __SMTPSession is the
 * dispatch-only event interface, and the four delegates mirror its events one for one. Strings
 * travel as BSTRs and attachments as a VBA.Collection, so callers also need the VBA interop types.
 */
namespace PRISALIX {
    using System.Runtime.InteropServices;
    using VBA;
    
    /// <summary>
    /// Hidden from type browsers and left without an InterfaceType attribute, so interop treats it
    /// as dual: reachable both by vtable order and by DispId. Reordering members changes the vtable
    /// layout the component expects.
    /// </summary>
    [TypeLibTypeAttribute(TypeLibTypeFlags.FHidden)]
    [GuidAttribute("CCD12224-C0E1-407C-A023-5FBB7DBA32BC")]
    [ComImportAttribute()]
    public interface SMTPSession___v1 {
        
        /// <summary>
        /// Getter and setter repeat the property's DispId, so a late-bound read and a late-bound
        /// write resolve to the same member.
        /// </summary>
        [DispIdAttribute(1745027086)]
        string Server {
            // InternalCall means the runtime routes this accessor to the COM object through its
            // interop stub rather than to a managed body.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispIdAttribute(1745027086)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            // The .NET string is converted to a BSTR for the call; InAttribute marks it as passed
            // inward only, so no value is copied back.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispIdAttribute(1745027086)]
            [param: InAttribute()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Held as a 32-bit int, unlike AuthenticationType, so port numbers above 32767 fit without
        /// wrapping.
        /// </summary>
        [DispIdAttribute(1745027085)]
        int Port {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispIdAttribute(1745027085)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispIdAttribute(1745027085)]
            [param: InAttribute()]
            set;
        }
        
        /// <summary>
        /// Username and Password are plain BSTR properties; the component reads them, and nothing
        /// here encrypts or clears them.
        /// </summary>
        [DispIdAttribute(1745027084)]
        string Username {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispIdAttribute(1745027084)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispIdAttribute(1745027084)]
            [param: InAttribute()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        [DispIdAttribute(1745027083)]
        string Password {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispIdAttribute(1745027083)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispIdAttribute(1745027083)]
            [param: InAttribute()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// A separate host from Server; the binding only stores the value, and how the component
        /// uses it is decided inside the COM object.
        /// </summary>
        [DispIdAttribute(1745027082)]
        string POPServer {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispIdAttribute(1745027082)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispIdAttribute(1745027082)]
            [param: InAttribute()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// A 16-bit short, so only values from -32768 to 32767 can be passed; the meaning of each
        /// value is defined by the component.
        /// </summary>
        [DispIdAttribute(1745027081)]
        short AuthenticationType {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispIdAttribute(1745027081)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispIdAttribute(1745027081)]
            [param: InAttribute()]
            set;
        }
        
        /// <summary>
        /// SendTo, CC and BCC are each one BSTR rather than a list, so several recipients must be
        /// combined into one string in whatever form the component accepts.
        /// </summary>
        [DispIdAttribute(1745027080)]
        string SendTo {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispIdAttribute(1745027080)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispIdAttribute(1745027080)]
            [param: InAttribute()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        [DispIdAttribute(1745027079)]
        string CC {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispIdAttribute(1745027079)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispIdAttribute(1745027079)]
            [param: InAttribute()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        [DispIdAttribute(1745027078)]
        string BCC {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispIdAttribute(1745027078)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispIdAttribute(1745027078)]
            [param: InAttribute()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Subject, plain text body, HTML body, sender and charset are independent string fields;
        /// setting one does not change the others on the managed side.
        /// </summary>
        [DispIdAttribute(1745027077)]
        string MessageSubject {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispIdAttribute(1745027077)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispIdAttribute(1745027077)]
            [param: InAttribute()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        [DispIdAttribute(1745027076)]
        string MessageText {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispIdAttribute(1745027076)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispIdAttribute(1745027076)]
            [param: InAttribute()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Kept next to MessageText as a second body field; which of the two the component sends is
        /// decided inside the COM object.
        /// </summary>
        [DispIdAttribute(1745027075)]
        string MessageHTML {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispIdAttribute(1745027075)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispIdAttribute(1745027075)]
            [param: InAttribute()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        [DispIdAttribute(1745027074)]
        string MailFrom {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispIdAttribute(1745027074)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispIdAttribute(1745027074)]
            [param: InAttribute()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Passed through as text to the component; no check on the charset name happens in managed
        /// code.
        /// </summary>
        [DispIdAttribute(1745027073)]
        string Charset {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispIdAttribute(1745027073)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispIdAttribute(1745027073)]
            [param: InAttribute()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Getter only, so callers can read the component's status text but cannot assign it.
        /// </summary>
        [DispIdAttribute(1745027072)]
        string Status {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispIdAttribute(1745027072)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// Takes no arguments and returns nothing, so every input comes from the properties set
        /// beforehand. A failing HRESULT surfaces as a COMException, because PreserveSig is not
        /// applied here.
        /// </summary>
        [DispIdAttribute(1610809361)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SendEmail();
        
        /// <summary>
        /// Marshalled as an interface pointer, so get and set exchange a reference to a
        /// VBA.Collection object rather than a copy of its items.
        /// </summary>
        [DispIdAttribute(1073938471)]
        VBA.Collection Attachments {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispIdAttribute(1073938471)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            // Assigning replaces the whole collection reference the component holds; adding to the
            // collection returned by the getter changes that same object.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispIdAttribute(1073938471)]
            [param: InAttribute()]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }
        
        /// <summary>
        /// Declared without a DispId; it holds vtable positions ahead of GetContentType, so moving
        /// or removing it shifts the slot that early-bound calls to GetContentType use.
        /// </summary>
        void _VtblGap38();
        
        /// <summary>
        /// Takes a file name as a BSTR and returns the component's content-type string for it; the
        /// mapping is computed inside the COM object.
        /// </summary>
        [DispIdAttribute(1610809373)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        string GetContentType([InAttribute()] [MarshalAs(UnmanagedType.BStr)] string strFile);
    }
    
    /// <summary>
    /// The flags mark it dual, dispatchable and non-extensible, and it reuses the DispIds
    /// 1610809361 and 1610809373 that SMTPSession___v1 gives SendEmail and GetContentType.
    /// </summary>
    [TypeLibTypeAttribute(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FHidden)]
    [GuidAttribute("98416333-DC4C-4F02-9A5B-F33C7580380E")]
    [ComImportAttribute()]
    public interface _SMTPSession {
        
        /// <summary>
        /// Same DispId as SendEmail on SMTPSession___v1, so late-bound callers reach the same
        /// operation through either interface.
        /// </summary>
        [DispIdAttribute(1610809361)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SendEmail();
        
        /// <summary>
        /// Occupies the same vtable positions as on SMTPSession___v1, which keeps GetContentType at
        /// a matching slot in both interfaces.
        /// </summary>
        void _VtblGap38();
        
        /// <summary>
        /// Identical signature and DispId to the version on SMTPSession___v1, so either interface
        /// can be used to query content types.
        /// </summary>
        [DispIdAttribute(1610809373)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        string GetContentType([InAttribute()] [MarshalAs(UnmanagedType.BStr)] string strFile);
    }
    
    /// <summary>
    /// ComVisible(false) keeps these delegates out of what COM sees; they exist for .NET event
    /// handlers, one per method of __SMTPSession with the same parameters.
    /// </summary>
    [ComVisibleAttribute(false)]
    public delegate void __SMTPSession_ConnectSMTPEventHandler();
    
    [ComVisibleAttribute(false)]
    public delegate void __SMTPSession_SendSMTPEventHandler();
    
    [ComVisibleAttribute(false)]
    public delegate void __SMTPSession_CloseSMTPEventHandler();
    
    /// <summary>
    /// Description is by ref and in/out, so a handler can replace the text and the new BSTR is
    /// returned to the component; Number arrives as a 16-bit short.
    /// </summary>
    [ComVisibleAttribute(false)]
    public delegate void __SMTPSession_ErrorSMTPEventHandler([InAttribute()] short Number, [InAttribute(), OutAttribute()] [MarshalAs(UnmanagedType.BStr)] ref string Description);
    
    /// <summary>
    /// IDispatch-only source interface: the component raises events by DispId 1 to 4 through
    /// Invoke, so these DispIds must stay as declared for handlers to be reached.
    /// </summary>
    [ComImportAttribute()]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIDispatch)]
    [GuidAttribute("4F0A64F5-9E1E-42DB-9A58-34AEC4AA15DC")]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FHidden)]
    public interface __SMTPSession {
        
        /// <summary>
        /// ConnectSMTP, SendSMTP and CloseSMTP take no arguments; the binding passes no data with
        /// them.
        /// </summary>
        [DispIdAttribute(1)]
        [PreserveSig()]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ConnectSMTP();
        
        [DispIdAttribute(2)]
        [PreserveSig()]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SendSMTP();
        
        [DispIdAttribute(3)]
        [PreserveSig()]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void CloseSMTP();
        
        /// <summary>
        /// The only event with arguments; its parameter list must match
        /// __SMTPSession_ErrorSMTPEventHandler exactly for the handler to bind.
        /// </summary>
        [DispIdAttribute(4)]
        [PreserveSig()]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ErrorSMTP([InAttribute()] short Number, [InAttribute(), OutAttribute()] [MarshalAs(UnmanagedType.BStr)] ref string Description);
    }
}
