/*
 * Declares, for COM interop, a dual interface tied to a fixed GUID, so managed code can call a COM
 * object through a runtime callable wrapper. Calls can be early-bound through vtable slots or
 * late-bound through the listed dispatch IDs. All members are plain methods rather than
 * properties: indexed getters and setters take a leading int index, and general getters are
 * grouped ahead of their single-argument setters. Results with several parts come back through out
 * or ref parameters, and strings cross the boundary as BSTRs, colors as 32-bit OLE_COLOR values
 * and bools as VARIANT_BOOLs. No state is held here, and because no member sets PreserveSig, a
 * failing HRESULT from any call is raised as a managed exception.
 */
using System;
using System.Runtime.InteropServices;

namespace Vidgrab_NET
{
    [Guid("3C0FE90E-AAA6-4F9D-9D0C-CE9E332DF749")]
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public partial interface IVideoGrabberNET
    {
        /// <summary>
        /// Early-bound calls go through the vtable, which starts with the three IUnknown and four
        /// IDispatch methods. This first member therefore sits in slot 7, and each later member
        /// takes the next slot in declaration order. Inserting, removing or reordering members
        /// shifts every slot after the change, while the DispId matters only to late-bound callers
        /// such as code using dynamic.
        /// </summary>
        [DispId(201)]
        bool GetImageOverlay_AlphaBlend([In] int Index);

        /// <summary>
        /// The int comes back through the COM [out, retval] slot. The runtime checks the HRESULT
        /// first and returns the written value only when the call succeeded.
        /// </summary>
        [DispId(202)]
        int GetImageOverlay_AlphaBlendValue([In] int Index);

        /// <summary>
        /// bool is marshaled as a two-byte VARIANT_BOOL in COM interop, so the object's 0 arrives
        /// as false and its -1 arrives as true.
        /// </summary>
        [DispId(203)]
        bool GetImageOverlay_ChromaKey([In] int Index);

        [DispId(204)]
        int GetImageOverlay_ChromaKeyLeewayPercent([In] int Index);

        /// <summary>
        /// This color is declared as a signed int, unlike the text overlay colors, which use uint.
        /// A color with the high bit set therefore arrives here as a negative number.
        /// </summary>
        [DispId(205)]
        int GetImageOverlay_ChromaKeyRGBColor([In] int Index);

        [DispId(206)]
        int GetImageOverlay_Height([In] int Index);

        [DispId(207)]
        int GetImageOverlay_LeftLocation([In] int Index);

        [DispId(208)]
        double GetImageOverlay_RotationAngle([In] int Index);

        [DispId(209)]
        bool GetImageOverlay_StretchToVideoSize([In] int Index);

        [DispId(210)]
        int GetImageOverlay_TargetDisplay([In] int Index);

        [DispId(211)]
        int GetImageOverlay_TopLocation([In] int Index);

        [DispId(212)]
        bool GetImageOverlay_Transparent([In] int Index);

        [DispId(213)]
        int GetImageOverlay_TransparentColorValue([In] int Index);

        [DispId(214)]
        bool GetImageOverlay_UseTransparentColor([In] int Index);

        [DispId(215)]
        int GetImageOverlay_Width([In] int Index);

        [DispId(216)]
        bool GetImageOverlay_Enabled([In] int Index);

        /// <summary>
        /// ComAliasName is type-library metadata only, and the value crosses as a plain unsigned
        /// 32-bit number. In OLE_COLOR layout, red is the low byte, then green, then blue. For
        /// example, pure blue is 0x00FF0000, which is 16711680.
        /// </summary>
        [DispId(218)]
        [return: ComAliasName("stdole.OLE_COLOR")]
        uint GetTextOverlay_BkColor([In] int Index);

        [DispId(219)]
        bool GetTextOverlay_Enabled([In] int Index);

        /// <summary>
        /// The matching setter, SetTextOverlay_Font, is declared far below with DispId 271, after
        /// the other text overlay setters. Its vtable slot follows from that later position, not
        /// from this one.
        /// </summary>
        [DispId(220)]
        int GetTextOverlay_Font([In] int Index);

        [DispId(221)]
        [return: ComAliasName("stdole.OLE_COLOR")]
        uint GetTextOverlay_FontColor([In] int Index);

        [DispId(222)]
        bool GetTextOverlay_HighResFont([In] int Index);

        [DispId(224)]
        [return: ComAliasName("stdole.OLE_COLOR")]
        uint GetTextOverlay_GradientColor([In] int Index);

        [DispId(225)]
        int GetTextOverlay_Left([In] int Index);

        [DispId(226)]
        int GetTextOverlay_Right([In] int Index);

        [DispId(227)]
        bool GetTextOverlay_Scrolling([In] int Index);

        [DispId(228)]
        int GetTextOverlay_ScrollingSpeed([In] int Index);

        [DispId(229)]
        bool GetTextOverlay_Shadow([In] int Index);

        [DispId(230)]
        [return: ComAliasName("stdole.OLE_COLOR")]
        uint GetTextOverlay_ShadowColor([In] int Index);

        /// <summary>
        /// The marshaler copies the returned BSTR into a managed string and frees the native
        /// buffer. A null BSTR comes back as a null string, so callers should allow for null.
        /// </summary>
        [DispId(232)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetTextOverlay_String([In] int Index);

        [DispId(233)]
        int GetTextOverlay_TargetDisplay([In] int Index);

        [DispId(234)]
        int GetTextOverlay_Top([In] int Index);

        [DispId(235)]
        bool GetTextOverlay_Transparent([In] int Index);

        /// <summary>
        /// Setters repeat the getter's leading Index and add the new value second. With a void
        /// result, the only failure signal is the exception raised from a failing HRESULT.
        /// </summary>
        [DispId(236)]
        void SetImageOverlay_AlphaBlend([In] int Index, [In] bool Value);

        [DispId(237)]
        void SetImageOverlay_AlphaBlendValue([In] int Index, [In] int Value);

        [DispId(238)]
        void SetImageOverlay_ChromaKey([In] int Index, [In] bool Value);

        [DispId(239)]
        void SetImageOverlay_ChromaKeyLeewayPercent([In] int Index, [In] int Value);

        [DispId(240)]
        void SetImageOverlay_ChromaKeyRGBColor([In] int Index, [In] int Value);

        [DispId(241)]
        void SetImageOverlay_Height([In] int Index, [In] int Value);

        [DispId(242)]
        void SetImageOverlay_LeftLocation([In] int Index, [In] int Value);

        [DispId(243)]
        void SetImageOverlay_RotationAngle([In] int Index, [In] double Value);

        [DispId(244)]
        void SetImageOverlay_StretchToVideoSize([In] int Index, [In] bool Value);

        [DispId(245)]
        void SetImageOverlay_TargetDisplay([In] int Index, [In] int Value);

        [DispId(246)]
        void SetImageOverlay_TopLocation([In] int Index, [In] int Value);

        [DispId(247)]
        void SetImageOverlay_Transparent([In] int Index, [In] bool Value);

        [DispId(248)]
        void SetImageOverlay_TransparentColorValue([In] int Index, [In] int Value);

        [DispId(249)]
        void SetImageOverlay_UseTransparentColor([In] int Index, [In] bool Value);

        [DispId(250)]
        void SetImageOverlay_Width([In] int Index, [In] int Value);

        [DispId(251)]
        void SetImageOverlay_Enabled([In] int Index, [In] bool Value);

        /// <summary>
        /// The C# caller passes a uint here. For example, white is 0x00FFFFFF, and red is
        /// 0x000000FF, which is 255.
        /// </summary>
        [DispId(253)]
        void SetTextOverlay_BkColor([In] int Index, [In][ComAliasName("stdole.OLE_COLOR")] uint Value);

        /// <summary>
        /// VarText is converted to a fresh BSTR for the duration of the call and released
        /// afterwards. A null managed string is passed as a null BSTR.
        /// </summary>
        [DispId(254)]
        void SetTextOverlay_CustomVar([In] int Index, [In] int VarIndex, [In, MarshalAs(UnmanagedType.BStr)] string VarText);
        
        [DispId(255)]
        void SetTextOverlay_Enabled([In] int Index, [In] bool Value);
        
        [DispId(256)]
        void SetTextOverlay_FontColor([In] int Index, [In][ComAliasName("stdole.OLE_COLOR")] uint Value);
        
        [DispId(258)]
        void SetTextOverlay_GradientColor([In] int Index, [In][ComAliasName("stdole.OLE_COLOR")] uint Value);
        
        [DispId(259)]
        void SetTextOverlay_HighResFont([In] int Index, [In] bool Value);
        
        [DispId(260)]
        void SetTextOverlay_Left([In] int Index, [In] int Value);
        
        [DispId(261)]
        void SetTextOverlay_Right([In] int Index, [In] int Value);
        
        [DispId(262)]
        void SetTextOverlay_Scrolling([In] int Index, [In] bool Value);
        
        [DispId(263)]
        void SetTextOverlay_ScrollingSpeed([In] int Index, [In] int Value);
        
        [DispId(264)]
        void SetTextOverlay_Shadow([In] int Index, [In] bool Value);
        
        [DispId(265)]
        void SetTextOverlay_ShadowColor([In] int Index, [In][ComAliasName("stdole.OLE_COLOR")] uint Value);
        
        /// <summary>
        /// A BSTR carries its own length, so the whole managed string crosses the boundary,
        /// including any embedded '\0' characters.
        /// </summary>
        [DispId(267)]
        void SetTextOverlay_String([In] int Index, [In, MarshalAs(UnmanagedType.BStr)] string Value);
        
        [DispId(268)]
        void SetTextOverlay_TargetDisplay([In] int Index, [In] int Value);
        
        [DispId(269)]
        void SetTextOverlay_Top([In] int Index, [In] int Value);
        
        [DispId(270)]
        void SetTextOverlay_Transparent([In] int Index, [In] bool Value);

        /// <summary>
        /// Although this setter is declared out of group, early binding reaches it only through its
        /// position here. Moving it next to the other text overlay setters would change its slot.
        /// </summary>
        [DispId(271)]
        void SetTextOverlay_Font([In] int Index, [In] int Value);

        /// <summary>
        /// The whole list comes back as a single BSTR. Its count is a separate COM call,
        /// GetAnalogVideoStandardsCount.
        /// </summary>
        [DispId(278)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetAnalogVideoStandards();

        [DispId(279)]
        int GetAnalogVideoStandardsCount();

        /// <summary>
        /// The matching SetBufferCount appears in the later block of single-argument setters under
        /// DispId 400.
        /// </summary>
        [DispId(280)]
        int GetBufferCount();

        [DispId(281)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetASFProfiles();

        [DispId(282)]
        int GetASFProfilesCount();

        [DispId(283)]
        int GetAudioBalance();

        [DispId(284)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetAudioCompressorName();

        [DispId(285)]
        int GetAudioInputBalance();

        [DispId(286)]
        int GetAudioInputLevel();

        [DispId(287)]
        bool GetAudioInputMono();

        [DispId(288)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetAudioInputs();

        [DispId(289)]
        int GetAudioInputsCount();

        [DispId(290)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetAudioDeviceName();

        [DispId(291)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetAudioFormats();

        [DispId(292)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetAudioRendererName();

        [DispId(293)]
        int GetAudioVolume();

        /// <summary>
        /// Like the other parameterless bool getters, this gets its value from a VARIANT_BOOL in
        /// the retval slot.
        /// </summary>
        [DispId(294)]
        bool GetBusy();

        [DispId(295)]
        int GetCropping_YMax();

        [DispId(296)]
        int GetCropping_XMax();

        [DispId(297)]
        double GetCurrentFrameRate();

        /// <summary>
        /// The count is returned as a double. A double holds whole numbers exactly up to 2^53,
        /// which is 9,007,199,254,740,992, so counts below that lose no precision.
        /// </summary>
        [DispId(299)]
        double GetDeliveredFrames();

        [DispId(300)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetDirectShowFilters();

        [DispId(301)]
        int GetDirectShowFiltersCount();

        [DispId(302)]
        int GetDroppedFrameCount();

        [DispId(303)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetAudioCompressors();

        [DispId(304)]
        int GetAudioCompressorsCount();

        [DispId(305)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetAudioDevices();

        [DispId(306)]
        int GetAudioDevicesCount();

        [DispId(307)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetAudioRenderers();

        [DispId(308)]
        int GetAudioRenderersCount();

        [DispId(310)]
        bool GetHoldRecording();

        [DispId(311)]
        double GetImageRatio();

        [DispId(312)]
        bool GetInFrameProgressEvent();

        [DispId(313)]
        bool GetIsAnalogVideoDecoderAvailable();

        [DispId(314)]
        bool GetIsAudioCrossbarAvailable();

        [DispId(316)]
        bool GetIsCameraControlAvailable();

        [DispId(317)]
        bool GetIsDigitalVideoIn();

        [DispId(318)]
        bool GetIsDVCommandAvailable();

        [DispId(319)]
        bool GetIsHorizontalSyncLocked();

        [DispId(320)]
        bool GetIsMpegStream();

        [DispId(323)]
        bool GetIsRecordingPaused();

        [DispId(324)]
        bool GetTimeCodeReaderAvailable();

        [DispId(325)]
        bool GetIsTVAudioAvailable();

        [DispId(326)]
        bool GetIsTVAutoTuneRunning();

        [DispId(327)]
        bool GetIsTVTunerAvailable();

        [DispId(328)]
        bool GetIsVideoControlAvailable();

        [DispId(329)]
        bool GetIsVideoCrossbarAvailable();

        [DispId(330)]
        bool GetIsVideoQualityAvailable();

        [DispId(331)]
        bool GetIsVideoPortAvailable();

        [DispId(332)]
        bool GetIsVideoInterlaced();

        [DispId(333)]
        bool GetIsWDMVideoDriver();

        /// <summary>
        /// The BSTR result becomes a managed string, or null when the object returns a null BSTR.
        /// </summary>
        [DispId(334)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetLast_BurstFrameCapture_FileName();

        [DispId(335)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetLast_CaptureFrameTo_FileName();

        [DispId(336)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetLast_Recording_FileName();

        [DispId(337)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetLast_Clip_Played();

        /// <summary>
        /// The result is a double with no range enforced by this declaration. Callers must check
        /// any bounds they rely on.
        /// </summary>
        [DispId(338)]
        double GetMotionDetector_GlobalMotionRatio();

        [DispId(339)]
        int GetMotionDetector_GridXCount();

        [DispId(340)]
        int GetMotionDetector_GridYCount();

        [DispId(341)]
        bool GetMotionDetector_IsGridValid();

        [DispId(343)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetMultiplexerName();

        [DispId(344)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetMultiplexers();

        [DispId(345)]
        int GetMultiplexersCount();

        [DispId(346)]
        int GetPlaylistIndex();

        /// <summary>
        /// The matching setter, SetPlayerDuration, also takes a double and sits in the setter block
        /// under DispId 404.
        /// </summary>
        [DispId(347)]
        double GetPlayerDuration();

        [DispId(348)]
        double GetPlayerFrameCount();

        [DispId(349)]
        double GetPlayerFramePosition();

        [DispId(350)]
        double GetPlayerTimePosition();

        [DispId(351)]
        double GetPlayerFrameRate();

        [DispId(353)]
        int GetRecordingBacktimedFramesCount();

        [DispId(354)]
        bool GetRecordingCanPause();

        [DispId(355)]
        double GetRecordingDuration();

        [DispId(356)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetRecordingFourCC();

        [DispId(357)]
        int GetRecordingHeight();

        [DispId(358)]
        int GetRecordingWidth();

        /// <summary>
        /// The four reencoding start and stop getters return doubles, and their setters under
        /// DispIds 409 to 412 take doubles in the same order.
        /// </summary>
        [DispId(359)]
        double GetReencodingStartFrame();

        [DispId(360)]
        double GetReencodingStartTime();

        [DispId(361)]
        double GetReencodingStopFrame();

        [DispId(362)]
        double GetReencodingStopTime();

        [DispId(363)]
        int GetSendToDV_DeviceIndex();

        [DispId(364)]
        int GetSpeakerBalance();

        [DispId(365)]
        int GetSpeakerVolume();

        [DispId(366)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetStreamingURL();

        [DispId(367)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetSystemTempPath();

        [DispId(368)]
        int GetTVChannel();

        [DispId(369)]
        int GetTVCountryCode();

        [DispId(372)]
        int GetUniqueID();

        [DispId(373)]
        bool GetVCRHorizontalLocking();

        [DispId(374)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetVideoCompressorName();

        [DispId(375)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetVideoCompressors();

        [DispId(376)]
        int GetVideoCompressorsCount();

        [DispId(377)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetVideoDevices();

        [DispId(378)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetVideoDevicesId();

        [DispId(379)]
        int GetVideoDevicesCount();

        [DispId(380)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetVideoFormats();

        [DispId(381)]
        int GetVideoFormatsCount();

        [DispId(382)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetVideoInputs();

        [DispId(383)]
        int GetVideoInputsCount();

        [DispId(384)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetVideoDeviceName();

        [DispId(385)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetVideoSizes();

        [DispId(386)]
        int GetVideoSizesCount();

        /// <summary>
        /// The plain size getters and the _PreferredAspectRatio variants are separate COM calls
        /// returning separate ints.
        /// </summary>
        [DispId(387)]
        int GetVideoHeight();

        [DispId(388)]
        int GetVideoHeight_PreferredAspectRatio();

        [DispId(389)]
        int GetVideoWidth();

        [DispId(390)]
        int GetVideoWidth_PreferredAspectRatio();

        [DispId(391)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetVideoSources();

        [DispId(392)]
        int GetVideoSourcesCount();

        [DispId(393)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetVideoSubtypes();

        [DispId(394)]
        int GetVideoSubtypesCount();

        /// <summary>
        /// Setters for the general state read by the getters above begin here. Each takes only the
        /// new value and returns nothing.
        /// </summary>
        [DispId(395)]
        void SetAudioBalance([In] int Value);

        [DispId(396)]
        void SetAudioInputBalance([In] int Value);
        
        [DispId(397)]
        void SetAudioInputLevel([In] int Value);
        
        [DispId(398)]
        void SetAudioInputMono([In] bool Value);
        
        [DispId(399)]
        void SetAudioVolume([In] int Value);
        
        [DispId(400)]
        void SetBufferCount([In] int Value);
        
        [DispId(401)]
        void SetHoldRecording([In] bool Value);
        
        /// <summary>
        /// The setter takes the same int type that GetPlaylistIndex returns, so a value read can be
        /// written back unchanged.
        /// </summary>
        [DispId(403)]
        void SetPlaylistIndex([In] int Value);
        
        [DispId(404)]
        void SetPlayerDuration([In] double Value);
        
        [DispId(405)]
        void SetPlayerFramePosition([In] double Value);
        
        [DispId(406)]
        void SetPlayerTimePosition([In] double Value);
        
        [DispId(407)]
        void SetRecordingBacktimedFramesCount([In] int Value);
        
        [DispId(408)]
        void SetRecordingCanPause([In] bool Value);
        
        [DispId(409)]
        void SetReencodingStartFrame([In] double Value);
        
        [DispId(410)]
        void SetReencodingStartTime([In] double Value);
        
        [DispId(411)]
        void SetReencodingStopFrame([In] double Value);
        
        [DispId(412)]
        void SetReencodingStopTime([In] double Value);
        
        [DispId(413)]
        void SetSendToDV_DeviceIndex([In] int Value);
        
        [DispId(414)]
        void SetSpeakerBalance([In] int Value);
        
        [DispId(415)]
        void SetSpeakerVolume([In] int Value);
        
        [DispId(416)]
        void SetTVChannel([In] int Value);
        
        [DispId(417)]
        void SetTVCountryCode([In] int Value);
        
        [DispId(420)]
        void SetVCRHorizontalLocking([In] bool Value);

        /// <summary>
        /// This is a separate method from AboutBox at the end of the interface, with its own DispId
        /// of 421.
        /// </summary>
        [DispId(421)]
        void About();

        /// <summary>
        /// The name is passed as a BSTR, and the lookup result comes back as an int through the
        /// retval slot.
        /// </summary>
        [DispId(422)]
        int AnalogVideoStandardIndex([In, MarshalAs(UnmanagedType.BStr)] string param1);

        [DispId(423)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string ASFStreaming_GetAuthorizationList();

        [DispId(424)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string ASFStreaming_GetConnectedClients();

        [DispId(425)]
        int ASFStreaming_GetConnectedClientsCount();

        [DispId(426)]
        bool ASFStreaming_ResetAuthorizations();

        /// <summary>
        /// IP and Mask travel as two separate BSTRs after the bool. The bool result is converted
        /// from a VARIANT_BOOL.
        /// </summary>
        [DispId(427)]
        bool ASFStreaming_SetAuthorization([In] bool Allowed, [In, MarshalAs(UnmanagedType.BStr)] string IP, [In, MarshalAs(UnmanagedType.BStr)] string Mask);

        [DispId(428)]
        bool AssociateMultiplexedSlave([In] int InputNumber, [In] int SlaveUniqueID);

        [DispId(429)]
        int AudioCompressorIndex([In, MarshalAs(UnmanagedType.BStr)] string param1);

        [DispId(430)]
        int AudioDeviceIndex([In, MarshalAs(UnmanagedType.BStr)] string param1);

        [DispId(431)]
        int AudioRendererIndex([In, MarshalAs(UnmanagedType.BStr)] string param1);

        [DispId(432)]
        int AudioInputIndex([In, MarshalAs(UnmanagedType.BStr)] string param1);
        
        /// <summary>
        /// This returns bool, while StopPreview, StopPlayer and StopRecording below return nothing.
        /// Only some stop-style calls give a result to check.
        /// </summary>
        [DispId(441)]
        bool Cancel();

        [DispId(442)]
        bool CanProcessMessages();

        [DispId(445)]
        void ClearHeaderAttributes();

        [DispId(446)]
        void ClosePlayer();

        [DispId(447)]
        void ContinueProcessing();

        /// <summary>
        /// Nine positional ints and one bool follow one another. Swapping two of them still
        /// compiles but changes the request, so C# named arguments help keep them straight.
        /// </summary>
        [DispId(448)]
        int GetLastFrameAsHBITMAP([In] int BufferIndex, [In] bool WithOverlays, [In] int SrcLeftLocation, [In] int SrcTopLocation, [In] int SrcWidth, [In] int SrcHeight, [In] int DestWidth, [In] int DestHeight, [In] int BitmapColorBitCount);

        [DispId(449)]
        bool CreatePreallocCapFile();

        [DispId(451)]
        void Display_SetLocation([In] int WindowLeft, [In] int WindowTop, [In] int WindowWidth, [In] int WindowHeight);

        [DispId(452)]
        void DestroyComponent();

        [DispId(453)]
        void DualDisplay_SetLocation([In] int WindowLeft, [In] int WindowTop, [In] int WindowWidth, [In] int WindowHeight);

        /// <summary>
        /// The fourteen parameters mix bools and ints. TransparentColorValue is a uint, while
        /// ChromaKeyRGBColor is an int, so the two color values need different casts from the same
        /// source.
        /// </summary>
        [DispId(454)]
        bool DrawBitmapOverFrame([In] int BitmapHandle, [In] bool Stretched, [In] int LeftLocation, [In] int TopLocation, [In] int bmWidth, [In] int bmHeight, [In] bool Transparent, [In] bool UseTransparentColor, [In] uint TransparentColorValue, [In] bool AlphaBlend, [In] int AlphaBlendValue, [In] bool ChromaKey, [In] int ChromaKeyRGBColor, [In] int ChromaKeyLeewayPercent);

        [DispId(455)]
        bool EnumerateWindows();

        [DispId(456)]
        bool EnableMultiplexedInput([In] int InputNumber, [In] bool Enable);

        [DispId(457)]
        bool EnableThreadMode();

        [DispId(458)]
        void FastForwardPlayer();

        /// <summary>
        /// Two BSTRs come first, then two bools that are marshaled as VARIANT_BOOLs, and the int
        /// result comes back through retval.
        /// </summary>
        [DispId(459)]
        int FindIndexInListByName([In, MarshalAs(UnmanagedType.BStr)] string List, [In, MarshalAs(UnmanagedType.BStr)] string SearchedString, [In] bool IsSubString, [In] bool IgnoreCase);
        
        [DispId(461)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetAudioCodec();

        [DispId(462)]
        double GetCameraExposure();

        [DispId(463)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetCameraExposureAsString();

        [DispId(464)]
        bool GetDisplayActive([In] int DisplayIndex);

        [DispId(465)]
        bool GetDisplayAlphaBlendEnabled([In] int DisplayIndex);

        [DispId(466)]
        int GetDisplayAlphaBlendValue([In] int DisplayIndex);

        [DispId(467)]
        bool GetDisplayAutoSize([In] int DisplayIndex);

        [DispId(469)]
        bool GetDisplayEmbedded([In] int DisplayIndex);

        [DispId(470)]
        bool GetDisplayFullScreen([In] int DisplayIndex);

        [DispId(471)]
        int GetDisplayHeight([In] int DisplayIndex);

        [DispId(472)]
        int GetDisplayLeft([In] int DisplayIndex);

        [DispId(473)]
        int GetDisplayMonitor([In] int DisplayIndex);

        [DispId(474)]
        bool GetDisplayMouseMovesWindow([In] int DisplayIndex);

        [DispId(475)]
        int GetDisplayPanScanRatio([In] int DisplayIndex);

        [DispId(476)]
        bool GetDisplayStayOnTop([In] int DisplayIndex);

        [DispId(477)]
        int GetDisplayTop([In] int DisplayIndex);

        [DispId(478)]
        bool GetDisplayTransparentColorEnabled([In] int DisplayIndex);

        [DispId(479)]
        int GetDisplayTransparentColorValue([In] int DisplayIndex);

        [DispId(480)]
        int GetDisplayVideoHeight([In] int DisplayIndex);

        [DispId(481)]
        int GetDisplayVideoWidth([In] int DisplayIndex);

        [DispId(482)]
        bool GetDisplayVideoPortEnabled([In] int DisplayIndex);

        [DispId(483)]
        int GetDisplayVideoWindowHandle([In] int DisplayIndex);

        [DispId(484)]
        bool GetDisplayVisible([In] int DisplayIndex);

        [DispId(485)]
        int GetDisplayWidth([In] int DisplayIndex);

        /// <summary>
        /// The item name comes back as a newly allocated BSTR, which the marshaler copies and
        /// frees.
        /// </summary>
        [DispId(488)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetItemNameFromList([In, MarshalAs(UnmanagedType.BStr)] string List, [In] int ItemIndex);
        
        [DispId(491)]
        int GetNearestVideoWidth([In] int PreferredVideoWidth, [In] int PreferredVideoHeight);
        
        [DispId(492)]
        int GetNearestVideoHeight([In] int PreferredVideoWidth, [In] int PreferredVideoHeight);
        
        [DispId(493)]
        int GetPlayerOpenProgressPercent();
        
        [DispId(494)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetPlaylist();
        
        /// <summary>
        /// Parameters marked [In][Out] ref copy the caller's values in and the callee's values
        /// back. C# requires both variables to be assigned before the call, and they are
        /// overwritten afterwards.
        /// </summary>
        [DispId(495)]
        bool GetTranslatedCoordinates([In] int DisplayIndex, [In] int NativeX, [In] int NativeY, [In][Out] ref int TranslatedX, [In][Out] ref int TranslatedY);

        [DispId(497)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetVideoCodec();

        [DispId(498)]
        int GetVideoWidthFromIndex([In] int SizeIndex);

        [DispId(499)]
        int GetVideoHeightFromIndex([In] int SizeIndex);

        /// <summary>
        /// The method returns nothing, so there is no success flag. The two out ints are filled
        /// from whatever the callee writes, and a failing HRESULT throws before they are used.
        /// </summary>
        [DispId(500)]
        void GetNearestVideoSize([In] int PreferredVideoWidth, [In] int PreferredVideoHeight, out int NearestVideoWidth, out int NearestVideoHeight);

        /// <summary>
        /// Unlike GetNearestVideoSize above, this reports success as a bool alongside its two out
        /// values.
        /// </summary>
        [DispId(502)]
        bool GetVideoSizeFromIndex([In] int SizeIndex, out int _VideoWidth, out int _VideoHeight);

        [DispId(503)]
        bool AVIDuration([In, MarshalAs(UnmanagedType.BStr)] string AVIFile, out double Duration, out double FrameCount);

        /// <summary>
        /// Each out string is a BSTR allocated by the callee, which the marshaler converts to a
        /// managed string and frees. The eleven outs are filled in one round trip.
        /// </summary>
        [DispId(504)]
        bool AVIInfo([In, MarshalAs(UnmanagedType.BStr)] string AVIFile, out double Duration, out double FrameCount, out int _VideoWidth, out int _VideoHeight, out double VideoFrameRateFps, out int AvgBitRate, out int AudioChannels, out int AudioSamplesPerSec, out int AudioBitsPerSample, [MarshalAs(UnmanagedType.BStr)] out string VideoCodec, [MarshalAs(UnmanagedType.BStr)] out string AudioCodec);

        /// <summary>
        /// The ten out values include five out bools, each marshaled from a VARIANT_BOOL.
        /// </summary>
        [DispId(505)]
        bool GetVideoCompressionSettings(out int DataRate, out int KeyFrameRate, out int PFramesPerKeyFrame, out int WindowSize, out double Quality, out bool CanQuality, out bool CanCrunch, out bool CanKeyFrame, out bool CanBFrame, out bool CanWindow);

        /// <summary>
        /// The pixel comes back packed into one int. x and y are passed unchecked by this
        /// declaration.
        /// </summary>
        [DispId(507)]
        int GetRGBPixelAt([In] int x, [In] int y);

        [DispId(508)]
        double GetPixelsDistance([In] int x1, [In] int y1, [In] int x2, [In] int y2);

        [DispId(511)]
        bool IsAudioDeviceConnected([In] int DeviceIndex);

        [DispId(512)]
        bool IsAudioDeviceASoundCard([In] int DeviceIndex);

        [DispId(513)]
        bool IsAudioRendererConnected([In] int RendererIndex);

        [DispId(516)]
        bool IsDirectX8OrHigherInstalled();

        [DispId(517)]
        bool IsPlaylistActive();

        [DispId(520)]
        bool IsVMR9ImageAdjustmentAvailable([In] bool MainDisplay);

        [DispId(521)]
        bool IsVideoDeviceConnected([In] int DeviceIndex);

        /// <summary>
        /// The three custom color components are passed as separate ints between the bool flags, in
        /// R, G, B order.
        /// </summary>
        [DispId(522)]
        bool IsVideoSignalDetected([In] bool DetectConnexantBlueScreen, [In] bool DetectCustomRGB, [In] int CustomR, [In] int CustomG, [In] int CustomB, [In] bool UseAsMaxValues);

        [DispId(523)]
        bool IsDVDevice([In] int Index);

        /// <summary>
        /// The arguments are passed in the order bool, int, BSTR. The string crosses as a BSTR, so
        /// its full length is preserved.
        /// </summary>
        [DispId(524)]
        bool LoadCompressorSettingsFromDataString([In] bool IsVideoCompressor, [In] int CompressorIndex, [In, MarshalAs(UnmanagedType.BStr)] string DataString);

        [DispId(525)]
        bool LoadCompressorSettingsFromTextFile([In] bool IsVideoCompressor, [In] int CompressorIndex, [In, MarshalAs(UnmanagedType.BStr)] string FileName);

        [DispId(526)]
        void SetLocation([In] int lLeft, [In] int lTop, [In] int lWidth, [In] int lHeight);

        [DispId(528)]
        int MonitorsCount();

        [DispId(529)]
        double MotionDetector_CellMotionRatio([In] int x, [In] int y);

        [DispId(531)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string MotionDetector_Get2DTextGrid();

        [DispId(532)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string MotionDetector_Get2DTextMotion();

        /// <summary>
        /// Both location values are [In][Out] ref, so they must be initialized before the call and
        /// are replaced by the callee's values.
        /// </summary>
        [DispId(534)]
        bool MotionDetector_GetCellLocation([In] int x, [In] int y, [In][Out] ref int XLocation, [In][Out] ref int YLocation);

        /// <summary>
        /// The third argument is passed by reference both ways, and its name stands as declared.
        /// </summary>
        [DispId(535)]
        bool MotionDetector_GetCellSensitivity([In] int x, [In] int y, [In][Out] ref int param3);

        [DispId(536)]
        bool MotionDetector_GetCellSize([In][Out] ref int XSize, [In][Out] ref int YSize);

        [DispId(537)]
        bool MotionDetector_SetCellSensitivity([In] int x, [In] int y, [In] int param3);

        /// <summary>
        /// The method returns nothing, so the grid size it was given can only be checked through
        /// the grid count getters above.
        /// </summary>
        [DispId(538)]
        void MotionDetector_SetGridSize([In] int x, [In] int y);

        [DispId(539)]
        void MotionDetector_GloballyIncOrDecSensitivity([In] int Value);

        [DispId(540)]
        void MotionDetector_ResetGlobalSensitivity([In] int Value);

        [DispId(541)]
        void MotionDetector_Reset();

        [DispId(542)]
        void MotionDetector_ShowGridDialog();

        [DispId(543)]
        void MotionDetector_TriggerNow();

        /// <summary>
        /// An int and two BSTRs are passed in that order, and a null string crosses as a null BSTR.
        /// </summary>
        [DispId(544)]
        bool MotionDetector_UseThisReferenceSample([In] int Bitmap_, [In, MarshalAs(UnmanagedType.BStr)] string BMPFile, [In, MarshalAs(UnmanagedType.BStr)] string JPEGFile);

        [DispId(545)]
        int MultiplexerIndex([In, MarshalAs(UnmanagedType.BStr)] string param1);

        [DispId(547)]
        bool OpenPlayer();

        [DispId(548)]
        bool OpenDVD();

        /// <summary>
        /// Start and stop are passed as doubles, followed by two bool flags in the order
        /// KeepBounds, then CloseAndReopenIfAlreadyOpened.
        /// </summary>
        [DispId(549)]
        bool OpenPlayerAtFramePositions([In] double StartFrame, [In] double StopFrame, [In] bool KeepBounds, [In] bool CloseAndReopenIfAlreadyOpened);

        [DispId(550)]
        bool OpenPlayerAtTimePositions([In] double StartTime, [In] double StopTime, [In] bool KeepBounds, [In] bool CloseAndReopenIfAlreadyOpened);

        [DispId(551)]
        bool PauseRecording();

        [DispId(552)]
        void PausePlayer();

        [DispId(553)]
        bool PlayerFrameStep([In] int FrameCount);

        /// <summary>
        /// The result is an unsigned 32-bit count with a maximum of 4,294,967,295 kilobytes. A C#
        /// int cannot hold values above 2,147,483,647, so casting the result to int would wrap.
        /// </summary>
        [DispId(555)]
        uint RecordingKBytesWrittenToDisk();

        /// <summary>
        /// Two BSTR paths are followed by five positional bools, which are easy to misorder. Named
        /// arguments keep them matched.
        /// </summary>
        [DispId(556)]
        bool ReencodeVideoClip([In, MarshalAs(UnmanagedType.BStr)] string SourceVideoClip, [In, MarshalAs(UnmanagedType.BStr)] string NewVideoClip, [In] bool IncludeVideoStream, [In] bool IncludeAudioStream, [In] bool UseFrameGrabber, [In] bool UseCurrentVideoCompressor, [In] bool UseCurrentAudioCompressor);

        [DispId(557)]
        void RefreshDevicesAndCompressorsLists();

        [DispId(558)]
        void RefreshPlayerOverlays();

        [DispId(559)]
        bool ResetVideoDeviceSettings();

        [DispId(560)]
        bool ResumeRecording();

        [DispId(561)]
        void RewindPlayer();

        [DispId(562)]
        void RunPlayer();

        [DispId(563)]
        void RunPlayerBackwards();

        [DispId(564)]
        void SetDisplayActive([In] int DisplayIndex, [In] bool Value);

        [DispId(565)]
        void SetDisplayAlphaBlendEnabled([In] int DisplayIndex, [In] bool Value);

        [DispId(566)]
        void SetDisplayAlphaBlendValue([In] int DisplayIndex, [In] int Value);

        [DispId(567)]
        bool SetDisplayAssociatedRenderer([In] int DisplayIndex, [In, MarshalAs(UnmanagedType.BStr)] string param2);

        [DispId(568)]
        void SetDisplayAutoSize([In] int DisplayIndex, [In] bool Value);

        [DispId(570)]
        void SetDisplayEmbedded([In] int DisplayIndex, [In] bool Value);

        [DispId(571)]
        void SetDisplayFullScreen([In] int DisplayIndex, [In] bool Value);

        [DispId(572)]
        void SetDisplayHeight([In] int DisplayIndex, [In] int Value);

        [DispId(573)]
        void SetDisplayLeft([In] int DisplayIndex, [In] int Value);

        /// <summary>
        /// This returns bool, while Display_SetLocation above, with similar arguments, returns
        /// void.
        /// </summary>
        [DispId(574)]
        bool SetDisplayLocation([In] int DisplayIndex, [In] int WindowLeft, [In] int WindowTop, [In] int WindowWidth, [In] int WindowHeight);

        [DispId(575)]
        void SetDisplayMonitor([In] int DisplayIndex, [In] int Value);

        [DispId(576)]
        void SetDisplayMouseMovesWindow([In] int DisplayIndex, [In] bool Value);

        [DispId(577)]
        void SetDisplayPanScanRatio([In] int DisplayIndex, [In] int Value);

        /// <summary>
        /// DisplayParent is a uint here, while window handles elsewhere in this interface, such as
        /// Window_Handle and WndHandle, are ints.
        /// </summary>
        [DispId(578)]
        bool SetDisplayParent([In] int DisplayIndex, [In] uint DisplayParent);

        [DispId(579)]
        void SetDisplayStayOnTop([In] int DisplayIndex, [In] bool Value);

        [DispId(580)]
        void SetDisplayTop([In] int DisplayIndex, [In] int Value);

        [DispId(581)]
        void SetDisplayTransparentColorEnabled([In] int DisplayIndex, [In] bool Value);

        [DispId(582)]
        void SetDisplayTransparentColorValue([In] int DisplayIndex, [In] int Value);

        [DispId(583)]
        void SetDisplayVideoPortEnabled([In] int DisplayIndex, [In] bool Value);

        [DispId(584)]
        void SetDisplayVisible([In] int DisplayIndex, [In] bool Value);

        [DispId(585)]
        void SetDisplayWidth([In] int DisplayIndex, [In] int Value);

        [DispId(586)]
        bool StartSynchronized();

        [DispId(587)]
        int VideoCompressorIndex([In, MarshalAs(UnmanagedType.BStr)] string param1);

        [DispId(588)]
        int VideoDeviceIndex([In, MarshalAs(UnmanagedType.BStr)] string param1);

        [DispId(589)]
        int VideoFormatIndex([In, MarshalAs(UnmanagedType.BStr)] string param1);

        [DispId(590)]
        int VideoInputIndex([In, MarshalAs(UnmanagedType.BStr)] string param1);

        [DispId(591)]
        int VideoSizeIndex([In, MarshalAs(UnmanagedType.BStr)] string param1);

        [DispId(592)]
        int VideoSubtypeIndex([In, MarshalAs(UnmanagedType.BStr)] string param1);

        [DispId(594)]
        bool SendIPCameraCommand([In, MarshalAs(UnmanagedType.BStr)] string IPCameraCommand);

        /// <summary>
        /// Eight arguments are passed: six ints followed by two bools. The int result comes back
        /// through retval.
        /// </summary>
        [DispId(596)]
        int Mixer_AddToMixer([In] int SourceUniqueID, [In] int SourceVideoInput, [In] int MosaicLine, [In] int MosaicColumn, [In] int AlternatedGroup, [In] int AlternatedTimeIntervalInMs, [In] bool ReplacePreviouslyAdded, [In] bool CanEraseBackground);

        [DispId(597)]
        int Mixer_AddAudioToMixer([In] int SourceUniqueID);

        [DispId(598)]
        bool Mixer_AudioActivation([In] int Id, [In] bool Activate);

        [DispId(599)]
        bool Mixer_RemoveAudioFromMixer([In] int Id);

        /// <summary>
        /// Eleven arguments are passed: two groups of four ints, each separated by a bool, with a
        /// bool last.
        /// </summary>
        [DispId(600)]
        int Mixer_SetupPIPFromSource([In] int SourceUniqueID, [In] int Source_Left, [In] int Source_Top, [In] int Source_Width, [In] int Source_Height, [In] bool ActivatePIP, [In] int PIP_Left, [In] int PIP_Top, [In] int PIP_Width, [In] int PIP_Height, [In] bool MoveToTop);

        [DispId(601)]
        bool Mixer_Activation([In] int Id, [In] bool Activate);

        [DispId(602)]
        bool Mixer_RemoveFromMixer([In] int Id);

        /// <summary>
        /// The returned BSTR is copied into a managed string and freed. A null result becomes null.
        /// </summary>
        [DispId(604)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string SaveCompressorSettingsToDataString([In] bool IsVideoCompressor, [In] int CompressorIndex);

        [DispId(605)]
        bool SaveCompressorSettingsToTextFile([In] bool IsVideoCompressor, [In] int CompressorIndex, [In, MarshalAs(UnmanagedType.BStr)] string FileName);

        [DispId(608)]
        void SetCameraExposure([In] double Value);

        [DispId(609)]
        void SetFrameCaptureBounds([In] int LeftPosition, [In] int TopPosition, [In] int RightPosition, [In] int BottomPosition);

        [DispId(610)]
        void SetMultiplexerFilterByName([In, MarshalAs(UnmanagedType.BStr)] string Value);

        [DispId(611)]
        bool SetVideoCompressionDefaults();

        /// <summary>
        /// The five parameters have the same names and types, in the same order, as the first five
        /// outs of GetVideoCompressionSettings.
        /// </summary>
        [DispId(612)]
        bool SetVideoCompressionSettings([In] int DataRate, [In] int KeyFrameRate, [In] int PFramesPerKeyFrame, [In] int WindowSize, [In] double Quality);

        [DispId(613)]
        bool SetVideoControlMode([In] bool FlipHorizontal, [In] bool FlipVertical, [In] bool ExternalTriggerEnable, [In] bool Trigger);

        [DispId(618)]
        void ShowDebugWindow();

        [DispId(619)]
        bool PausePreview();

        [DispId(621)]
        bool ResetPreview();

        [DispId(622)]
        bool ResumePreview();

        [DispId(623)]
        bool RecordToNewFileNow([In, MarshalAs(UnmanagedType.BStr)] string NewRecordingFileName, [In] bool ResetStreamTime);

        /// <summary>
        /// The method returns void, and its two ref ints carry its output back. Both must be
        /// initialized before the call.
        /// </summary>
        [DispId(624)]
        void RetrieveInitialXYAfterRotation([In] int x, [In] int y, [In][Out] ref int OriginalX, [In][Out] ref int OriginalY);

        [DispId(625)]
        bool SendImageToVideoFromBitmaps([In, MarshalAs(UnmanagedType.BStr)] string ImageFilePath, [In] int BitmapHandle, [In] bool CanFreeBitmapHandle, [In] bool EndOfData);

        [DispId(626)]
        bool SendImageToVideoFromBitmaps2([In] int pBtmapInfo, [In] int pBitmapBits, [In] bool EndOfData);

        /// <summary>
        /// This form has no Index. SetImageOverlay_Attributes2 below has the same parameters with
        /// an int Index added in front.
        /// </summary>
        [DispId(628)]
        void SetImageOverlay_Attributes([In] int LeftLocation, [In] int TopLocation, [In] int StretchedWidth, [In] int StretchedHeight, [In] bool Transparent, [In] bool UseTransparentColor, [In] int TransparentColorValue, [In] bool AlphaBlend, [In] int AlphaBlendValue);

        [DispId(629)]
        void SetImageOverlay_Attributes2([In] int Index, [In] int LeftLocation, [In] int TopLocation, [In] int StretchedWidth, [In] int StretchedHeight, [In] bool Transparent, [In] bool UseTransparentColor, [In] int TransparentColorValue, [In] bool AlphaBlend, [In] int AlphaBlendValue);

        /// <summary>
        /// Each ...2 variant below adds a leading int Index to the matching single-argument form,
        /// and each variant has its own DispId and vtable slot.
        /// </summary>
        [DispId(630)]
        bool SetImageOverlayFromImageFile([In, MarshalAs(UnmanagedType.BStr)] string FileName);

        [DispId(631)]
        bool SetImageOverlayFromImageFile2([In] int Index, [In, MarshalAs(UnmanagedType.BStr)] string FileName);

        [DispId(632)]
        bool SetImageOverlayFromBMPFile([In, MarshalAs(UnmanagedType.BStr)] string FileName);

        [DispId(633)]
        bool SetImageOverlayFromBMPFile2([In] int Index, [In, MarshalAs(UnmanagedType.BStr)] string FileName);

        [DispId(634)]
        bool SetImageOverlayFromJPEGFile([In, MarshalAs(UnmanagedType.BStr)] string FileName);

        [DispId(635)]
        bool SetImageOverlayFromJPEGFile2([In] int Index, [In, MarshalAs(UnmanagedType.BStr)] string FileName);

        [DispId(636)]
        bool SetImageOverlayFromHBitmap([In] int Bitmap);

        [DispId(637)]
        bool SetImageOverlayFromHBitmap2([In] int Index, [In] int Bitmap);

        [DispId(639)]
        bool SetLogoFromBMPFile([In, MarshalAs(UnmanagedType.BStr)] string FileName);

        [DispId(640)]
        bool SetLogoFromJPEGFile([In, MarshalAs(UnmanagedType.BStr)] string FileName);

        [DispId(641)]
        bool SetLogoFromHBitmap([In] int Bitmap);

        /// <summary>
        /// The bool comes first, then four int coordinates in the order left, top, width, height.
        /// </summary>
        [DispId(642)]
        bool ScreenRecordingUsingCoordinates([In] bool FunctionEnabled, [In] int scLeft, [In] int scTop, [In] int scWidth, [In] int scHeight);

        [DispId(643)]
        bool SendCameraCommand([In] int Pan, [In] int Tilt, [In] bool Relative);

        [DispId(645)]
        bool SetWindowRecordingByHandle([In] int Window_Handle);

        [DispId(646)]
        bool SetWindowTransparency([In] int WndHandle, [In] bool UseColorKey, [In] bool UseAlpha, [In] int AlphaValue);

        [DispId(647)]
        bool SetWindowRecordingByName([In, MarshalAs(UnmanagedType.BStr)] string WindowName, [In] bool ExactMatch);

        [DispId(649)]
        bool StartAudioRecording();

        [DispId(650)]
        bool StartAudioRendering();

        [DispId(651)]
        bool StartPreview();

        [DispId(652)]
        bool StartRecording();

        [DispId(653)]
        bool StartReencoding();

        [DispId(654)]
        bool Stop();

        [DispId(655)]
        void StopPreview();

        [DispId(656)]
        void StopPlayer();

        [DispId(657)]
        void StopRecording();

        [DispId(658)]
        bool StopReencoding();

        /// <summary>
        /// Sixteen parameters are passed, five of them uint. Negative literals need an explicit
        /// unchecked cast to fit those, and the face name crosses as a BSTR.
        /// </summary>
        [DispId(659)]
        bool TextOverlay_CreateCustomFont([In] int Index, [In] int fHeight, [In] int fWidth, [In] int fEscapement, [In] int fOrientation, [In] int fWeight, [In] bool fItalic, [In] bool fUnderline, [In] bool fStrikeOut, [In] uint fCharSet, [In] uint fOutputPrecision, [In] uint fClipPrecision, [In] uint fQuality, [In] uint fPitchAndFamily, [In, MarshalAs(UnmanagedType.BStr)] string FontFacename);

        [DispId(661)]
        bool ThirdPartyFilter_ClearList();

        /// <summary>
        /// Both values are [In][Out] ref, so they must be initialized before the call and are
        /// replaced on return.
        /// </summary>
        [DispId(665)]
        bool TVGetMinMaxChannels([In][Out] ref int MinChannel, [In][Out] ref int MaxChannel);

        [DispId(666)]
        bool TVClearFrequencyOverrides();

        /// <summary>
        /// The frequency is an int, so the largest value it can carry is 2,147,483,647 Hz, about
        /// 2.147 GHz.
        /// </summary>
        [DispId(667)]
        int TVSetChannelFrequencyOverride([In] int TVChannel, [In] int FrequencyInHz);

        [DispId(668)]
        bool TVStartAutoScan();

        /// <summary>
        /// The interval is passed as an int in milliseconds, as named. For example, 500 means half
        /// a second.
        /// </summary>
        [DispId(669)]
        bool TVStartAutoScanChannels([In] int MinChannel, [In] int MaxChannel, [In] int Interval_ms);

        [DispId(670)]
        bool TVStopAutoScan();

        [DispId(671)]
        void UseNearestVideoSize([In] int PreferredWidth, [In] int PreferredHeight, [In] bool Stretch);

        /// <summary>
        /// Each VDEC getter returns bool and delivers its value through an out int. The out
        /// variable does not need to be initialized before the call.
        /// </summary>
        [DispId(672)]
        bool VDECGetHorizontalLocked(out int plLocked);

        [DispId(673)]
        bool VDECGetNumberOfLines(out int plNumberOfLines);

        [DispId(674)]
        bool VDECGetOutputEnable(out int plOutputEnable);

        [DispId(675)]
        bool VDECGetVCRHorizontalLocking(out int plVCRHorizontalLocking);

        /// <summary>
        /// The VDEC setters take a single int and report their result as a bool.
        /// </summary>
        [DispId(676)]
        bool VDECPutTVFormat([In] int lAnalogVideoStandard);

        [DispId(677)]
        bool VDECPutOutputEnable([In] int lOutputEnable);

        [DispId(678)]
        bool VDECPutVCRHorizontalLocking([In] int lVCRHorizontalLocking);

        [DispId(679)]
        bool VideoFromImages_CreateSetOfBitmaps();

        [DispId(686)]
        bool WriteScriptCommand([In, MarshalAs(UnmanagedType.BStr)] string ScriptType, [In, MarshalAs(UnmanagedType.BStr)] string ScriptArgument);

        /// <summary>
        /// The four out ints are filled in one call, and the bool result reports the outcome.
        /// </summary>
        [DispId(687)]
        bool MonitorBounds([In] int MonitorNumber, out int LeftBound, out int TopBound, out int RightBound, out int BottomBound);

        /// <summary>
        /// These DispIds jump to the 1129–1134 range, but their vtable slots still follow their
        /// position in the declaration.
        /// </summary>
        [DispId(1129)]
        int DrawTextBiDiModeFlagsReadingOnly();

        [DispId(1130)]
        void InitiateAction();

        [DispId(1131)]
        bool IsRightToLeft();

        [DispId(1132)]
        bool UseRightToLeftReading();

        [DispId(1133)]
        bool UseRightToLeftScrollBar();

        /// <summary>
        /// The single bool argument is marshaled as a VARIANT_BOOL, and the method returns nothing.
        /// </summary>
        [DispId(1134)]
        void SetSubComponent([In] bool IsSubComponent);

        /// <summary>
        /// -552 is the standard dispatch ID for an ActiveX control's about box. As the last member,
        /// this method occupies the final vtable slot.
        /// </summary>
        [DispId(-552)]
        void AboutBox();
    }
}
