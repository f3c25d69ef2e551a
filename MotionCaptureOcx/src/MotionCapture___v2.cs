/*
 * Declares one imported COM interface whose members reach a native component either by vtable slot
 * or by dispatch ID, and no managed code implements any of them. At each call the runtime's
 * marshaller converts the data: strings as BSTRs, bool as VARIANT_BOOL, object results as
 * VARIANTs, list-valued properties as VBA.Collection interface pointers, and one picture as a
 * stdole.StdPicture. Every property has both a getter and a setter. Many methods take ref
 * arguments marked In and Out, so the component may write new values back into the caller's
 * variables. The member names concern camera capture, file trimming, codec and profile choice,
 * activation and drawing over video, and these declarations impose no call order among them.
 */
namespace MotionCaptureOcx {
    /// <summary>
    /// ComImport stops the runtime from building this type in managed code. A usable reference
    /// comes only from casting a COM object whose QueryInterface accepts this Guid, and the cast
    /// throws InvalidCastException otherwise. With no InterfaceType attribute, the runtime treats
    /// the interface as dual. IUnknown and IDispatch fill slots 0 to 6, and the members follow in
    /// declaration order, so the first getter takes slot 7. Inserting, removing or reordering any
    /// member shifts every later slot. The short 16 is TypeLibTypeFlags.FHidden.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(16)))]
    [System.Runtime.InteropServices.GuidAttribute("F06A93C7-C0ED-4EC2-8C6B-583BB2EB3CB2")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface MotionCapture___v2 {
            /// <summary>Representa o acesso ao membro COM MCAP_CameraList
            ///  propriedade.</summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938432)]
        VBA.Collection MCAP_CameraList {
            // The getter is called through vtable slot 7 and returns an interface pointer that the
            // runtime wraps as a VBA.Collection proxy. A VBA.Collection counts its items from 1,
            // so its first entry is Item(1). No PreserveSig is set, so a failing HRESULT surfaces
            // as an exception, not as a return code.
            [System.Runtime.InteropServices.DispIdAttribute(1073938432)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
            // The setter uses slot 8 but shares DispId 1073938432 with the getter.
            // IDispatch::Invoke tells the two apart only by the property-put flag. A null argument
            // is marshalled as a null interface pointer.
            [System.Runtime.InteropServices.DispIdAttribute(1073938432)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            set;
        }
        
        /// <summary>Representa o acesso ao membro COM MCAP_CodecList
            ///  propriedade.</summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938433)]
        VBA.Collection MCAP_CodecList {
            // The getter uses slot 9. Each read is a new interop call, so a loop that reads this
            // property on every pass crosses into COM once per pass. Keep the result in a local
            // while iterating.
            [System.Runtime.InteropServices.DispIdAttribute(1073938433)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
            // The setter uses slot 10. Because the parameter is marked In only, nothing the
            // component does to it is copied back, and the caller's variable still refers to the
            // same object after the call.
            [System.Runtime.InteropServices.DispIdAttribute(1073938433)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            set;
        }
        
        /// <summary>Representa o acesso ao membro COM MCAP_DroppedFrames
            ///  propriedade.</summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938434)]
        int MCAP_DroppedFrames {
            // int is blittable, so the getter at slot 11 receives the 32-bit value through its
            // retval pointer with no conversion. Its range is -2,147,483,648 to 2,147,483,647.
            [System.Runtime.InteropServices.DispIdAttribute(1073938434)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // The setter at slot 12 passes any 32-bit value unchanged. Neither sign nor range is
            // limited at this boundary, so a negative number reaches the component as written.
            [System.Runtime.InteropServices.DispIdAttribute(1073938434)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>Representa o acesso ao membro COM MCAP_CapturedMSecs
            ///  propriedade.</summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938435)]
        int MCAP_CapturedMSecs {
            // The getter uses slot 13. Being an int, it can report at most 2,147,483,647, so a
            // larger count inside the component cannot be expressed through this property.
            [System.Runtime.InteropServices.DispIdAttribute(1073938435)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // The setter uses slot 14 and shares DispId 1073938435 with its getter. Late-bound
            // callers must use that exact ID, because dispatch IDs here are not looked up by name.
            [System.Runtime.InteropServices.DispIdAttribute(1073938435)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>Representa o acesso ao membro COM MCAP_IsCapturing
            ///  propriedade.</summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938436)]
        int MCAP_IsCapturing {
            // This getter, at slot 15, is typed int and not bool, so no VARIANT_BOOL conversion
            // happens. If the component stores -1 for true, the caller reads -1, not 1, so test
            // the value against zero, not against 1.
            [System.Runtime.InteropServices.DispIdAttribute(1073938436)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // The setter uses slot 16. C# has no implicit conversion from bool to int, so code
            // that holds a flag must choose the number itself, for example flag ? -1 : 0, before
            // assigning.
            [System.Runtime.InteropServices.DispIdAttribute(1073938436)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>Representa o acesso ao membro COM MCAP_videoFileName
            ///  propriedade.</summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938437)]
        string MCAP_videoFileName {
            // The getter at slot 17 receives a BSTR. The marshaller builds a managed string from
            // it and then frees the native copy, so the caller owns no native memory afterwards. A
            // null BSTR arrives as a null string.
            [System.Runtime.InteropServices.DispIdAttribute(1073938437)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            // The setter at slot 18 converts the managed string to a BSTR for the duration of the
            // call and releases it afterwards. A null string goes across as a null BSTR.
            [System.Runtime.InteropServices.DispIdAttribute(1073938437)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>Representa o acesso ao membro COM MCAP_VideoWidth
            ///  propriedade.</summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938438)]
        int MCAP_VideoWidth {
            // The getter uses slot 19. Width and height are separate properties, so reading a
            // frame size takes two interop calls, and nothing here makes the pair atomic.
            [System.Runtime.InteropServices.DispIdAttribute(1073938438)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // The setter uses slot 20. Any int, including zero or a negative, passes through
            // unchanged. Whether such a value is accepted is decided by the component's HRESULT,
            // which the runtime turns into an exception on failure.
            [System.Runtime.InteropServices.DispIdAttribute(1073938438)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>Representa o acesso ao membro COM MCAP_VideoHeight
            ///  propriedade.</summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938439)]
        int MCAP_VideoHeight {
            // The getter uses slot 21 and mirrors the width property above in type and
            // marshalling. Code that needs both values issues two separate calls.
            [System.Runtime.InteropServices.DispIdAttribute(1073938439)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // The setter uses slot 22. It shares DispId 1073938439 with its getter, one above the
            // width property's ID.
            [System.Runtime.InteropServices.DispIdAttribute(1073938439)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>Representa o acesso ao membro COM MCAP_NumFrames
            ///  propriedade.</summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938440)]
        int MCAP_NumFrames {
            // The getter at slot 23 returns a plain 32-bit count with no conversion. Its largest
            // representable value is 2,147,483,647.
            [System.Runtime.InteropServices.DispIdAttribute(1073938440)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // The setter uses slot 24. The parameter is In only, so the caller's int is passed by
            // value and cannot be changed by the component.
            [System.Runtime.InteropServices.DispIdAttribute(1073938440)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>Representa o acesso ao membro COM MCAP_FrameLenMS
            ///  propriedade.</summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938441)]
        double MCAP_FrameLenMS {
            // The getter at slot 25 returns an 8-byte IEEE double with no conversion, so a
            // fractional value such as 33.5 comes back intact, unlike the int properties above.
            [System.Runtime.InteropServices.DispIdAttribute(1073938441)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // The setter uses slot 26. A double passes unchanged, including NaN or infinity if the
            // caller supplies them, so range checks, if any, happen beyond this boundary.
            [System.Runtime.InteropServices.DispIdAttribute(1073938441)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>Representa o acesso ao membro COM MCAP_CurrentPos
            ///  propriedade.</summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938442)]
        double MCAP_CurrentPos {
            // The getter uses slot 27. It returns a double, while the frame counter below is an
            // int, so any conversion between position and frame number is left to the caller.
            [System.Runtime.InteropServices.DispIdAttribute(1073938442)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // The setter uses slot 28 and shares DispId 1073938442 with its getter. It is a
            // separate vtable entry from the getter, one slot above it.
            [System.Runtime.InteropServices.DispIdAttribute(1073938442)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>Representa o acesso ao membro COM MCAP_TotalLenMS
            ///  propriedade.</summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938443)]
        double MCAP_TotalLenMS {
            // The getter uses slot 29 and returns a double by value through the retval pointer.
            // Each read is a fresh interop call.
            [System.Runtime.InteropServices.DispIdAttribute(1073938443)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // The setter uses slot 30. Like every setter in this interface, it is marked with
            // MethodImplOptions.InternalCall, so the runtime's COM stub, not managed code,
            // performs the call.
            [System.Runtime.InteropServices.DispIdAttribute(1073938443)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>Representa o acesso ao membro COM MCAP_CurrentFrame
            ///  propriedade.</summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938444)]
        int MCAP_CurrentFrame {
            // The getter uses slot 31. It returns an int, so a caller that compares it with the
            // double positions above must convert one side explicitly.
            [System.Runtime.InteropServices.DispIdAttribute(1073938444)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // The setter uses slot 32. Assigning a double here needs an explicit cast, and C#
            // truncates toward zero, so 12.9 becomes 12.
            [System.Runtime.InteropServices.DispIdAttribute(1073938444)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>Representa o acesso ao membro COM MCAP_Version
            ///  propriedade.</summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938445)]
        string MCAP_Version {
            // The getter at slot 33 receives a BSTR and gets back a managed string. The native
            // string is freed by the marshaller, and a null BSTR becomes null.
            [System.Runtime.InteropServices.DispIdAttribute(1073938445)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            // The setter uses slot 34. The property declares both accessors, so the interface lets
            // callers write this value as well as read it.
            [System.Runtime.InteropServices.DispIdAttribute(1073938445)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>Representa o acesso ao membro COM MCAP_LicenseKey
            ///  propriedade.</summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938446)]
        string MCAP_LicenseKey {
            // The getter uses slot 35 and returns a string converted from a BSTR. Check it for
            // null before calling string members on it.
            [System.Runtime.InteropServices.DispIdAttribute(1073938446)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            // The setter uses slot 36. The managed string becomes a BSTR only for the call, so
            // later changes to the caller's variable do not reach the component.
            [System.Runtime.InteropServices.DispIdAttribute(1073938446)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>Representa o acesso ao membro COM MCAP_TrimProgress
            ///  propriedade.</summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938447)]
        int MCAP_TrimProgress {
            // The getter uses slot 37 and returns a raw 32-bit int. Polling it in a loop costs one
            // interop call per read.
            [System.Runtime.InteropServices.DispIdAttribute(1073938447)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // The setter uses slot 38 and shares DispId 1073938447 with its getter. Any 32-bit
            // value passes unchanged.
            [System.Runtime.InteropServices.DispIdAttribute(1073938447)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>Representa o acesso ao membro COM MCAP_CancelTrim
            ///  propriedade.</summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938448)]
        bool MCAP_CancelTrim {
            // A bool without MarshalAs in a COM interface is marshalled as VARIANT_BOOL. On this
            // getter at slot 39, any nonzero native value reads as true and zero as false.
            [System.Runtime.InteropServices.DispIdAttribute(1073938448)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // The setter uses slot 40. Writing true sends VARIANT_BOOL -1 (0xFFFF) and writing
            // false sends 0, so native code that compares against 1 would not see true.
            [System.Runtime.InteropServices.DispIdAttribute(1073938448)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>Representa o acesso ao membro COM MCAP_TrimFileAVS
            ///  método.</summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809348)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        object MCAP_TrimFileAVS([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string SrcFileName, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string DestFileName, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref int startMS, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref int endMS);
        
        /// <summary>Representa o acesso ao membro COM MCAP_TrimFile
            ///  método.</summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809349)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        object MCAP_TrimFile([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string SrcFileName, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string DestFileName, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref int startMS, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref int endMS);
        
        /// <summary>Representa o acesso ao membro COM MCAP_RefreshCaptureStats
            ///  método.</summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809350)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        object MCAP_RefreshCaptureStats();
        
        /// <summary>Representa o acesso ao membro COM MCAP_ShowCamSource
            ///  método.</summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809351)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool MCAP_ShowCamSource();
        
        /// <summary>Representa o acesso ao membro COM MCAP_ShowCamFormat
            ///  método.</summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809352)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        object MCAP_ShowCamFormat();
        
        /// <summary>Representa o acesso ao membro COM MCAP_Close
            ///  método.</summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809353)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        object MCAP_Close();
        
        /// <summary>Representa o acesso ao membro COM MCAP_QueryConnected
            ///  método.</summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809354)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool MCAP_QueryConnected();
        
        /// <summary>Representa o acesso ao membro COM MCAP_QueryCapturing
            ///  método.</summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809355)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool MCAP_QueryCapturing();
        
        /// <summary>Representa o acesso ao membro COM MCAP_ConnectCamera
            ///  método.</summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809356)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        object MCAP_ConnectCamera([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref short camIndex, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string videoFileName, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref short framesPerSecond, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref bool captureAudio);
        
        /// <summary>Representa o acesso ao membro COM MCAP_DisconnectCamera
            ///  método.</summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809357)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        object MCAP_DisconnectCamera();
        
        /// <summary>Representa o acesso ao membro COM MCAP_StartCapture
            ///  método.</summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809358)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int MCAP_StartCapture([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref short timeLimitSecs);
        
        /// <summary>Representa o acesso ao membro COM MCAP_NewCaptureFile
            ///  método.</summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809359)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        object MCAP_NewCaptureFile([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string newFileName);
        
        /// <summary>Representa o acesso ao membro COM MCAP_PauseCapture
            ///  método.</summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809360)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        object MCAP_PauseCapture();
        
        /// <summary>Representa o acesso ao membro COM MCAP_ResumeCapture
            ///  método.</summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809361)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        object MCAP_ResumeCapture();
        
        /// <summary>Representa o acesso ao membro COM MCAP_EndCapture
            ///  método.</summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809362)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        object MCAP_EndCapture();
        
        /// <summary>Representa o acesso ao membro COM MCAP_SetVolume
            ///  método.</summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809363)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        object MCAP_SetVolume([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref int volume);
        
        /// <summary>Representa o acesso ao membro COM MCAP_GetPos
            ///  método.</summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809364)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        double MCAP_GetPos();
        
        /// <summary>Representa o acesso ao membro COM MCAP_SetCompression
            ///  método.</summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809385)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void MCAP_SetCompression([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref int codecIndex);
        
        /// <summary>Representa o acesso ao membro COM MCAP_SetCameraCompression
            ///  método.</summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809410)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void MCAP_SetCameraCompression([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref int codecIndex);
        
        /// <summary>Representa o acesso ao membro COM MCAP_ShowCompressionDialog
            ///  método.</summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809411)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void MCAP_ShowCompressionDialog([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref bool CameraDialog);
        
        /// <summary>Representa o acesso ao membro COM MCAP_ProfileList
            ///  propriedade.</summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938500)]
        VBA.Collection MCAP_ProfileList {
            // The twenty methods declared above take slots 41 to 60, so this getter sits at slot
            // 61. Its DispId, 1073938500, is not CancelTrim's plus one: dispatch IDs cannot be
            // derived by counting members.
            [System.Runtime.InteropServices.DispIdAttribute(1073938500)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
            // The setter uses slot 62 and takes a VBA.Collection as an interface pointer. Items in
            // that collection are numbered from 1.
            [System.Runtime.InteropServices.DispIdAttribute(1073938500)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            set;
        }
        
        /// <summary>Representa o acesso ao membro COM MCAP_SetWMVCompression
            ///  método.</summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809436)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void MCAP_SetWMVCompression([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref int profileIndex);
        
        /// <summary>Representa o acesso ao membro COM MCAP_SilentWMVProfile
            ///  propriedade.</summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938525)]
        string MCAP_SilentWMVProfile {
            // The method above takes slot 63, so this getter is at slot 64. It receives a BSTR,
            // which becomes a managed string or null.
            [System.Runtime.InteropServices.DispIdAttribute(1073938525)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            // The setter uses slot 65. It shares DispId 1073938525 with its getter, and that ID
            // must match the component's type library for late-bound calls to land here.
            [System.Runtime.InteropServices.DispIdAttribute(1073938525)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>Representa o acesso ao membro COM MCAP_TrimFileSilentWMV
            ///  método.</summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809441)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        object MCAP_TrimFileSilentWMV([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string SrcFileName, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string DestFileName, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref int startMS, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref int endMS);
        
        /// <summary>Representa o acesso ao membro COM MCAP_ActivateOnline
            ///  método.</summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809443)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int MCAP_ActivateOnline([System.Runtime.InteropServices.InAttribute()] int SecondsToWait, [System.Runtime.InteropServices.InAttribute()] int NistServerIndex);
        
        /// <summary>Representa o acesso ao membro COM MCAP_IsActivated
            ///  método.</summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809445)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool MCAP_IsActivated();
        
        /// <summary>Representa o acesso ao membro COM MCAP_ColorFormat
            ///  propriedade.</summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938534)]
        int MCAP_ColorFormat {
            // The three methods above occupy slots 66 to 68, placing this getter at slot 69. It
            // returns a plain int with no conversion.
            [System.Runtime.InteropServices.DispIdAttribute(1073938534)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // The setter uses slot 70. Nothing at this boundary limits the int to particular
            // values, so validation, if any, shows up only as a failing HRESULT turned into an
            // exception.
            [System.Runtime.InteropServices.DispIdAttribute(1073938534)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>Representa o acesso ao membro COM MCAP_SetPreview
            ///  método.</summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809452)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void MCAP_SetPreview([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref bool onOrOff);
        
        /// <summary>Representa o acesso ao membro COM MCAP_VideoFormatList
            ///  propriedade.</summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938541)]
        VBA.Collection MCAP_VideoFormatList {
            // The method above holds slot 71, so this getter is at slot 72. It returns a
            // VBA.Collection proxy whose first item is Item(1).
            [System.Runtime.InteropServices.DispIdAttribute(1073938541)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
            // The setter uses slot 73. Its MarshalAs Interface attribute passes the object as a
            // COM interface pointer, and null passes as a null pointer.
            [System.Runtime.InteropServices.DispIdAttribute(1073938541)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            set;
        }
        
        /// <summary>Representa o acesso ao membro COM MCAP_VideoPortsList
            ///  propriedade.</summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938542)]
        VBA.Collection MCAP_VideoPortsList {
            // The getter uses slot 74. Each read returns the component's collection through a new
            // interop call, so cache it locally when enumerating.
            [System.Runtime.InteropServices.DispIdAttribute(1073938542)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
            // The setter uses slot 75 and shares DispId 1073938542 with its getter. The parameter
            // is In only, so nothing is copied back to the caller.
            [System.Runtime.InteropServices.DispIdAttribute(1073938542)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            set;
        }
        
        /// <summary>Representa o acesso ao membro COM MCAP_AudioDeviceList
            ///  propriedade.</summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938543)]
        VBA.Collection MCAP_AudioDeviceList {
            // The getter uses slot 76. The result is a runtime-callable wrapper around a COM
            // interface, released by the runtime when no longer referenced, or sooner through
            // Marshal.ReleaseComObject.
            [System.Runtime.InteropServices.DispIdAttribute(1073938543)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
            // The setter uses slot 77 and shares DispId 1073938543 with its getter. The argument
            // travels as an interface pointer, not as a copied list.
            [System.Runtime.InteropServices.DispIdAttribute(1073938543)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            set;
        }
        
        /// <summary>Representa o acesso ao membro COM MCAP_AudioInputList
            ///  propriedade.</summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938544)]
        VBA.Collection MCAP_AudioInputList {
            // The getter uses slot 78. It is the last of the four collection properties declared
            // together, each carrying its own consecutive DispId.
            [System.Runtime.InteropServices.DispIdAttribute(1073938544)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
            // The setter uses slot 79. The five methods after this property take slots 80 to 84.
            [System.Runtime.InteropServices.DispIdAttribute(1073938544)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            set;
        }
        
        /// <summary>Representa o acesso ao membro COM MCAP_DiscoverSettings
            ///  método.</summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809459)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        object MCAP_DiscoverSettings([System.Runtime.InteropServices.InAttribute()] short NotUsedCamNdx);
        
        /// <summary>Representa o acesso ao membro COM MCAP_SetVideoInputPort
            ///  método.</summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809480)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void MCAP_SetVideoInputPort([System.Runtime.InteropServices.InAttribute()] short portIndex);
        
        /// <summary>Representa o acesso ao membro COM MCAP_SetAudioInputPort
            ///  método.</summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809481)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void MCAP_SetAudioInputPort([System.Runtime.InteropServices.InAttribute()] short portIndex);
        
        /// <summary>Representa o acesso ao membro COM MCAP_SetAudioDevice
            ///  método.</summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809482)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void MCAP_SetAudioDevice([System.Runtime.InteropServices.InAttribute()] short deviceIndex);
        
        /// <summary>Representa o acesso ao membro COM MCAP_SetVideoFormat
            ///  método.</summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809483)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void MCAP_SetVideoFormat([System.Runtime.InteropServices.InAttribute()] short videoFormatListIndex, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string WidthNotUSed, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string HeightNotUsed);
        
        /// <summary>Representa o acesso ao membro COM MCAP_CaptureAudio
            ///  propriedade.</summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938572)]
        bool MCAP_CaptureAudio {
            // The getter uses slot 85 and marshals a VARIANT_BOOL, so any nonzero native value
            // becomes true.
            [System.Runtime.InteropServices.DispIdAttribute(1073938572)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // The setter uses slot 86 and sends true as -1 and false as 0, following VARIANT_BOOL
            // rules.
            [System.Runtime.InteropServices.DispIdAttribute(1073938572)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>Representa o acesso ao membro COM MCAP_GetFrameAsIPic
            ///  método.</summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809486)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        stdole.StdPicture MCAP_GetFrameAsIPic();
        
        /// <summary>Representa o acesso ao membro COM MPL_GetCode
            ///  método.</summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809489)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        string MPL_GetCode([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string MyTitle, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string KeyLokCode);
        
        /// <summary>Representa o acesso ao membro COM MCAP_GetCode
            ///  método.</summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809492)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        string MCAP_GetCode([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string MyTitle, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string KeyLokCode);
        
        /// <summary>Representa o acesso ao membro COM MPL_FullScreen
            ///  método.</summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809495)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void MPL_FullScreen();
        
        /// <summary>Representa o acesso ao membro COM MCAP_GridSpacing
            ///  propriedade.</summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938587)]
        short MCAP_GridSpacing {
            // The four methods above take slots 87 to 90, so this getter is at slot 91. It returns
            // a 16-bit short, range -32,768 to 32,767.
            [System.Runtime.InteropServices.DispIdAttribute(1073938587)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // The setter uses slot 92. Passing an int requires a cast: unchecked, (short)40000
            // gives -25,536 because 40000 - 65536 = -25,536, while in a checked context the cast
            // throws OverflowException.
            [System.Runtime.InteropServices.DispIdAttribute(1073938587)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>Representa o acesso ao membro COM MCAP_MouseMove
            ///  método.</summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809522)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void MCAP_MouseMove([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref short Button, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref short Shift, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref float x, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref float y);
        
        /// <summary>Representa o acesso ao membro COM MCAP_MouseUp
            ///  método.</summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809524)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void MCAP_MouseUp([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref short Button, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref short Shift, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref float x, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref float y);
        
        /// <summary>Representa o acesso ao membro COM MCAP_drawingTool
            ///  propriedade.</summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938613)]
        string MCAP_drawingTool {
            // The two methods above use slots 93 and 94, so this getter is at slot 95. The string
            // comes from a BSTR and may be null.
            [System.Runtime.InteropServices.DispIdAttribute(1073938613)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            // The setter uses slot 96. The value is taken as free text, so no set of allowed
            // strings is enforced by this declaration.
            [System.Runtime.InteropServices.DispIdAttribute(1073938613)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>Representa o acesso ao membro COM MCAP_DisplayGrid
            ///  propriedade.</summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938614)]
        bool MCAP_DisplayGrid {
            // The getter uses slot 97 and converts the native VARIANT_BOOL to a C# bool.
            [System.Runtime.InteropServices.DispIdAttribute(1073938614)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // The setter uses slot 98 and shares DispId 1073938614 with its getter. Writing true
            // sends -1.
            [System.Runtime.InteropServices.DispIdAttribute(1073938614)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>Representa o acesso ao membro COM MCAP_DisplayTarget
            ///  propriedade.</summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938615)]
        bool MCAP_DisplayTarget {
            // The getter uses slot 99, and its DispId, 1073938615, follows the grid property's ID
            // by one.
            [System.Runtime.InteropServices.DispIdAttribute(1073938615)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // The setter uses slot 100 and sends a VARIANT_BOOL, so writing true sends -1, not 1.
            [System.Runtime.InteropServices.DispIdAttribute(1073938615)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>Representa o acesso ao membro COM MCAP_GridColor
            ///  propriedade.</summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938616)]
        int MCAP_GridColor {
            // The getter uses slot 101 and returns an int unchanged. Any bit pattern, including
            // one that reads as negative, comes back exactly as stored.
            [System.Runtime.InteropServices.DispIdAttribute(1073938616)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // The setter uses slot 102. The int travels as raw bits, so a value built elsewhere
            // must already be in the form the component expects, because no conversion is applied
            // here.
            [System.Runtime.InteropServices.DispIdAttribute(1073938616)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>Representa o acesso ao membro COM MCAP_drawingColor
            ///  propriedade.</summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938617)]
        int MCAP_drawingColor {
            // The getter uses slot 103 and has the same int marshalling as the other colour-named
            // properties.
            [System.Runtime.InteropServices.DispIdAttribute(1073938617)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // The setter uses slot 104. It is In only, so the caller's variable is never changed
            // by the call.
            [System.Runtime.InteropServices.DispIdAttribute(1073938617)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>Representa o acesso ao membro COM MCAP_drawingWidth
            ///  propriedade.</summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938618)]
        short MCAP_drawingWidth {
            // The getter uses slot 105 and returns a short. Widening it to int is implicit and
            // never loses information.
            [System.Runtime.InteropServices.DispIdAttribute(1073938618)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // The setter uses slot 106. A width computed as an int needs an explicit cast to
            // short, and values above 32,767 wrap or throw depending on the checked context.
            [System.Runtime.InteropServices.DispIdAttribute(1073938618)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>Representa o acesso ao membro COM MCAP_IsPlaying
            ///  propriedade.</summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938619)]
        bool MCAP_IsPlaying {
            // The getter uses slot 107 and converts the native VARIANT_BOOL to bool, with zero as
            // false and anything else as true.
            [System.Runtime.InteropServices.DispIdAttribute(1073938619)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // The setter uses slot 108, so this flag can be written as well as read through the
            // interface.
            [System.Runtime.InteropServices.DispIdAttribute(1073938619)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>Representa o acesso ao membro COM MCAP_VolumeLevel
            ///  propriedade.</summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938620)]
        int MCAP_VolumeLevel {
            // The getter uses slot 109 and returns a 32-bit int with no conversion.
            [System.Runtime.InteropServices.DispIdAttribute(1073938620)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // The setter uses slot 110. The int passes unchanged, and any limits show up only as
            // an exception raised from a failing HRESULT.
            [System.Runtime.InteropServices.DispIdAttribute(1073938620)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>Representa o acesso ao membro COM MCAP_DoDeinterlace
            ///  propriedade.</summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938621)]
        bool MCAP_DoDeinterlace {
            // The getter uses slot 111 and returns the component's VARIANT_BOOL as a C# bool.
            [System.Runtime.InteropServices.DispIdAttribute(1073938621)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // The setter uses slot 112 and shares DispId 1073938621 with its getter. Writing true
            // sends -1.
            [System.Runtime.InteropServices.DispIdAttribute(1073938621)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>Representa o acesso ao membro COM MCAP_AngleText
            ///  propriedade.</summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938622)]
        string MCAP_AngleText {
            // The getter uses slot 113 and returns a managed string converted from a BSTR. A null
            // BSTR becomes null.
            [System.Runtime.InteropServices.DispIdAttribute(1073938622)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            // The setter uses slot 114. The string exists natively as a BSTR only during the call.
            [System.Runtime.InteropServices.DispIdAttribute(1073938622)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>Representa o acesso ao membro COM MCAP_TextColor
            ///  propriedade.</summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938623)]
        int MCAP_TextColor {
            // The getter uses slot 115, with the same raw int marshalling as the other
            // colour-named properties.
            [System.Runtime.InteropServices.DispIdAttribute(1073938623)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // The setter uses slot 116 and shares DispId 1073938623 with its getter.
            [System.Runtime.InteropServices.DispIdAttribute(1073938623)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>Representa o acesso ao membro COM MCAP_Text
            ///  propriedade.</summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938624)]
        string MCAP_Text {
            // The getter uses slot 117. Each read allocates a new managed string from the returned
            // BSTR.
            [System.Runtime.InteropServices.DispIdAttribute(1073938624)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            // The setter uses slot 118. Null is passed as a null BSTR, and embedded characters
            // pass unchanged because a BSTR carries an explicit length.
            [System.Runtime.InteropServices.DispIdAttribute(1073938624)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>Representa o acesso ao membro COM MCAP_FontSize
            ///  propriedade.</summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938625)]
        short MCAP_FontSize {
            // The getter uses slot 119 and returns a 16-bit short.
            [System.Runtime.InteropServices.DispIdAttribute(1073938625)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // The setter uses slot 120. Integer literals within -32,768 to 32,767 convert
            // implicitly, but an int variable needs an explicit cast.
            [System.Runtime.InteropServices.DispIdAttribute(1073938625)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>Representa o acesso ao membro COM MCAP_Undo
            ///  método.</summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809536)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        object MCAP_Undo();
        
        /// <summary>Representa o acesso ao membro COM MCAP_Redo
            ///  método.</summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809537)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        object MCAP_Redo();
        
        /// <summary>Representa o acesso ao membro COM MCAP_ReDraw
            ///  método.</summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809546)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        object MCAP_ReDraw();
        
        /// <summary>Representa o acesso ao membro COM MCAP_EraseFreeHand
            ///  método.</summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809547)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        object MCAP_EraseFreeHand();
        
        /// <summary>Representa o acesso ao membro COM MCAP_EraseAll
            ///  método.</summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809548)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        object MCAP_EraseAll();
        
        /// <summary>Representa o acesso ao membro COM MCAP_UseHWAcceleration
            ///  propriedade.</summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938637)]
        bool MCAP_UseHWAcceleration {
            // The five methods above take slots 121 to 125, so this getter is at slot 126. It
            // returns a C# bool converted from VARIANT_BOOL.
            [System.Runtime.InteropServices.DispIdAttribute(1073938637)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // The setter uses slot 127 and sends true as -1.
            [System.Runtime.InteropServices.DispIdAttribute(1073938637)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>Representa o acesso ao membro COM MPL_GetSetVCRMode
            ///  método.</summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809552)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        short MPL_GetSetVCRMode([System.Runtime.InteropServices.InAttribute()] short NewMode);
        
        /// <summary>Representa o acesso ao membro COM MCAP_ConnectCameraDouble
            ///  método.</summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809560)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        object MCAP_ConnectCameraDouble([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref short camIndex, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string videoFileName, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref double framesPerSecond, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref bool captureAudio);
        
        /// <summary>Representa o acesso ao membro COM MCAP_EmbedDrawings
            ///  propriedade.</summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938649)]
        bool MCAP_EmbedDrawings {
            // The two methods above use slots 128 and 129, placing this getter at slot 130. It
            // returns a VARIANT_BOOL as bool.
            [System.Runtime.InteropServices.DispIdAttribute(1073938649)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // The setter uses slot 131 and shares DispId 1073938649 with its getter.
            [System.Runtime.InteropServices.DispIdAttribute(1073938649)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>Representa o acesso ao membro COM MCAP_OverlayImage
            ///  propriedade.</summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938650)]
        int MCAP_OverlayImage {
            // The getter uses slot 132 and returns a 32-bit int, whatever the component stores
            // there, with no conversion.
            [System.Runtime.InteropServices.DispIdAttribute(1073938650)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // The setter uses slot 133. An int is 32 bits on every platform, so a wider value must
            // be narrowed by the caller before assignment.
            [System.Runtime.InteropServices.DispIdAttribute(1073938650)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>Representa o acesso ao membro COM MCAP_TransparentColor
            ///  propriedade.</summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938651)]
        int MCAP_TransparentColor {
            // The getter uses slot 134 and has the same int marshalling as the other colour-named
            // properties.
            [System.Runtime.InteropServices.DispIdAttribute(1073938651)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // The setter uses slot 135. The method after this property takes slot 136.
            [System.Runtime.InteropServices.DispIdAttribute(1073938651)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>Representa o acesso ao membro COM MCAP_SetBitmapOverlay
            ///  método.</summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809568)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void MCAP_SetBitmapOverlay([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref int BitmapHandle);
        
        /// <summary>Representa o acesso ao membro COM MCAP_FlipVideo
            ///  propriedade.</summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938657)]
        bool MCAP_FlipVideo {
            // The getter uses slot 137. It belongs to the last property, so adding new members
            // after it is the only change that leaves every earlier vtable slot unchanged.
            [System.Runtime.InteropServices.DispIdAttribute(1073938657)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // The setter uses slot 138, the final slot. Writing true sends VARIANT_BOOL -1 and
            // false sends 0.
            [System.Runtime.InteropServices.DispIdAttribute(1073938657)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
    }
}
