/*
 * Exposes part of a hosted ActiveX video-capture control to .NET code: six events and a set of
 * virtual methods covering preview, recording, re-encoding, overlays, logos, window and screen
 * recording, TV tuning, third-party filters and video-decoder queries. Each event accessor stores
 * the handler in a backing delegate field of the same name with an Event suffix. Every method does
 * the same two things in order: it checks the shared ocx field, then passes its arguments
 * unchanged to the method of the same name on ocx and hands back whatever that returns. No state
 * is kept here beyond ocx and those delegate fields, so which calls must come first is decided by
 * the control itself.
 */
namespace AxVidgrab_NET {
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Runtime.InteropServices.ComTypes;
using System.Security.Permissions;
using System.Windows.Forms;
using System.Windows.Forms.Design;

public partial class AxVideoGrabberNET : AxHost {
    /// <summary>
    /// This event uses the plain EventHandler signature, so handlers receive only sender and
    /// EventArgs. Adding and removing go straight to OnTVChannelScanCompletedEvent, and removing a
    /// handler that was never added leaves the delegate unchanged.
    /// </summary>
    public event EventHandler OnTVChannelScanCompleted {
        add { this.OnTVChannelScanCompletedEvent += value; }
        remove { this.OnTVChannelScanCompletedEvent -= value; }
    }
    /// <summary>
    /// Handlers must match the generated IVideoGrabberNETEvents_OnTVChannelScanStartedEventHandler
    /// delegate rather than EventHandler, so their parameters are whatever that delegate declares.
    /// </summary>
    public event IVideoGrabberNETEvents_OnTVChannelScanStartedEventHandler OnTVChannelScanStarted {
        add { this.OnTVChannelScanStartedEvent += value; }
        remove { this.OnTVChannelScanStartedEvent -= value; }
    }
    /// <summary>
    /// Subscriptions are kept in OnTVChannelSelectedEvent. Adding the same handler twice makes it
    /// run twice, because delegate combination does not remove duplicates.
    /// </summary>
    public event IVideoGrabberNETEvents_OnTVChannelSelectedEventHandler OnTVChannelSelected {
        add { this.OnTVChannelSelectedEvent += value; }
        remove { this.OnTVChannelSelectedEvent -= value; }
    }
    /// <summary>
    /// Stored in OnVideoCompressionSettingsEvent. The delegate type is generated from the control's
    /// event interface, like most events in this file.
    /// </summary>
    public event IVideoGrabberNETEvents_OnVideoCompressionSettingsEventHandler OnVideoCompressionSettings {
        add { this.OnVideoCompressionSettingsEvent += value; }
        remove { this.OnVideoCompressionSettingsEvent -= value; }
    }
    /// <summary>
    /// This is the second event here that uses EventHandler, so it passes no event-specific data to
    /// its handlers.
    /// </summary>
    public event EventHandler OnVideoDeviceSelected {
        add { this.OnVideoDeviceSelectedEvent += value; }
        remove { this.OnVideoDeviceSelectedEvent -= value; }
    }
    /// <summary>
    /// Handlers are kept in OnVideoFromBitmapsNextFrameNeededEvent. With no subscribers, that field
    /// is null.
    /// </summary>
    public event IVideoGrabberNETEvents_OnVideoFromBitmapsNextFrameNeededEventHandler OnVideoFromBitmapsNextFrameNeeded {
        add { this.OnVideoFromBitmapsNextFrameNeededEvent += value; }
        remove { this.OnVideoFromBitmapsNextFrameNeededEvent -= value; }
    }
    /// <summary>
    /// The guard throws AxHost.InvalidActiveXStateException with this method's name and
    /// ActiveXInvokeKind.MethodInvoke, which marks the failed access as a method call rather than a
    /// property get or set. Without the guard, a call made while ocx is null would fail with a
    /// NullReferenceException instead.
    /// </summary>
    public virtual bool IsRightToLeft() {
        if ((this.ocx == null)) {
            throw new AxHost.InvalidActiveXStateException("IsRightToLeft", AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        // The answer comes from the control through ocx. The inherited Control.RightToLeft
        // property is not consulted.
        bool retVal = this.ocx.IsRightToLeft();
        return retVal;
    }

    /// <summary>
    /// This follows the same guard-then-forward pattern, and the boolean from the control is
    /// returned as is.
    /// </summary>
    public virtual bool UseRightToLeftReading() {
        if ((this.ocx == null)) {
            throw new AxHost.InvalidActiveXStateException("UseRightToLeftReading", AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        bool retVal = this.ocx.UseRightToLeftReading();
        return retVal;
    }

    /// <summary>
    /// Nothing is cached here, so every call asks the control again.
    /// </summary>
    public virtual bool UseRightToLeftScrollBar() {
        if ((this.ocx == null)) {
            throw new AxHost.InvalidActiveXStateException("UseRightToLeftScrollBar", AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        bool retVal = this.ocx.UseRightToLeftScrollBar();
        return retVal;
    }

    /// <summary>
    /// There is no return value, so the only failure this wrapper can report itself is the
    /// exception thrown when ocx is null.
    /// </summary>
    public virtual void SetSubComponent(bool isSubComponent) {
        if ((this.ocx == null)) {
            throw new AxHost.InvalidActiveXStateException("SetSubComponent", AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        this.ocx.SetSubComponent(isSubComponent);
    }

    /// <summary>
    /// This takes no arguments and returns nothing; the whole effect happens inside the control.
    /// </summary>
    public virtual void AboutBox() {
        if ((this.ocx == null)) {
            throw new AxHost.InvalidActiveXStateException("AboutBox", AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        this.ocx.AboutBox();
    }

    /// <summary>
    /// The int from the control is returned raw and is not mapped to any .NET flags enum.
    /// </summary>
    public virtual int DrawTextBiDiModeFlagsReadingOnly() {
        if ((this.ocx == null)) {
            throw new AxHost.InvalidActiveXStateException("DrawTextBiDiModeFlagsReadingOnly", AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        int retVal = this.ocx.DrawTextBiDiModeFlagsReadingOnly();
        return retVal;
    }

    /// <summary>
    /// This is a void call with no arguments; any effect depends entirely on the control's state at
    /// the time of the call.
    /// </summary>
    public virtual void InitiateAction() {
        if ((this.ocx == null)) {
            throw new AxHost.InvalidActiveXStateException("InitiateAction", AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        this.ocx.InitiateAction();
    }

    /// <summary>
    /// Both pointer-like values are plain ints, and this wrapper does not validate, pin or convert
    /// them, so they reach the control exactly as the caller gave them. The endOfData flag is
    /// forwarded unchanged, and the control's boolean result is returned.
    /// </summary>
    public virtual bool SendImageToVideoFromBitmaps2(int pBtmapInfo, int pBitmapBits, bool endOfData) {
        if ((this.ocx == null)) {
            throw new AxHost.InvalidActiveXStateException("SendImageToVideoFromBitmaps2", AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        bool retVal = this.ocx.SendImageToVideoFromBitmaps2(pBtmapInfo, pBitmapBits, endOfData);
        return retVal;
    }

    /// <summary>
    /// The TxHeaderAttribute value and the string are passed as given; a null value is not replaced
    /// with an empty string.
    /// </summary>
    public virtual void SetHeaderAttribute(Vidgrab_NET.TxHeaderAttribute headerAttribute, string value) {
        if ((this.ocx == null)) {
            throw new AxHost.InvalidActiveXStateException("SetHeaderAttribute", AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        this.ocx.SetHeaderAttribute(headerAttribute, value);
    }

    /// <summary>
    /// All nine arguments are forwarded in the same order. The colour value and the alpha value are
    /// plain ints, and neither is range-checked here, so for example an alphaBlendValue of 300
    /// reaches the control unchanged.
    /// </summary>
    public virtual void SetImageOverlay_Attributes(int leftLocation, int topLocation, int stretchedWidth, int stretchedHeight, bool transparent, bool useTransparentColor, int transparentColorValue, bool alphaBlend, int alphaBlendValue) {
        if ((this.ocx == null)) {
            throw new AxHost.InvalidActiveXStateException("SetImageOverlay_Attributes", AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        this.ocx.SetImageOverlay_Attributes(leftLocation, topLocation, stretchedWidth, stretchedHeight, transparent, useTransparentColor, transparentColorValue, alphaBlend, alphaBlendValue);
    }

    /// <summary>
    /// This matches SetImageOverlay_Attributes but adds a leading index. The index is not
    /// bounds-checked here, so an out-of-range value is handled, or rejected, only by the control.
    /// </summary>
    public virtual void SetImageOverlay_Attributes2(int index, int leftLocation, int topLocation, int stretchedWidth, int stretchedHeight, bool transparent, bool useTransparentColor, int transparentColorValue, bool alphaBlend, int alphaBlendValue) {
        if ((this.ocx == null)) {
            throw new AxHost.InvalidActiveXStateException("SetImageOverlay_Attributes2", AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        this.ocx.SetImageOverlay_Attributes2(index, leftLocation, topLocation, stretchedWidth, stretchedHeight, transparent, useTransparentColor, transparentColorValue, alphaBlend, alphaBlendValue);
    }

    /// <summary>
    /// The boolean is the control's own result for loading the overlay. This wrapper does not check
    /// whether fileName exists, and a false return raises no exception.
    /// </summary>
    public virtual bool SetImageOverlayFromImageFile(string fileName) {
        if ((this.ocx == null)) {
            throw new AxHost.InvalidActiveXStateException("SetImageOverlayFromImageFile", AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        bool retVal = this.ocx.SetImageOverlayFromImageFile(fileName);
        return retVal;
    }

    /// <summary>
    /// This is the indexed form of the file overload: the index comes first and the file name
    /// second, both forwarded as is.
    /// </summary>
    public virtual bool SetImageOverlayFromImageFile2(int index, string fileName) {
        if ((this.ocx == null)) {
            throw new AxHost.InvalidActiveXStateException("SetImageOverlayFromImageFile2", AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        bool retVal = this.ocx.SetImageOverlayFromImageFile2(index, fileName);
        return retVal;
    }

    /// <summary>
    /// This follows the same pattern as the generic image-file loader, limited by name to BMP
    /// files. The path is not inspected here.
    /// </summary>
    public virtual bool SetImageOverlayFromBMPFile(string fileName) {
        if ((this.ocx == null)) {
            throw new AxHost.InvalidActiveXStateException("SetImageOverlayFromBMPFile", AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        bool retVal = this.ocx.SetImageOverlayFromBMPFile(fileName);
        return retVal;
    }

    /// <summary>
    /// This is the indexed BMP variant; its argument order is index, then fileName.
    /// </summary>
    public virtual bool SetImageOverlayFromBMPFile2(int index, string fileName) {
        if ((this.ocx == null)) {
            throw new AxHost.InvalidActiveXStateException("SetImageOverlayFromBMPFile2", AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        bool retVal = this.ocx.SetImageOverlayFromBMPFile2(index, fileName);
        return retVal;
    }

    /// <summary>
    /// This JPEG loader mirrors the BMP one and returns the control's success flag unchanged.
    /// </summary>
    public virtual bool SetImageOverlayFromJPEGFile(string fileName) {
        if ((this.ocx == null)) {
            throw new AxHost.InvalidActiveXStateException("SetImageOverlayFromJPEGFile", AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        bool retVal = this.ocx.SetImageOverlayFromJPEGFile(fileName);
        return retVal;
    }

    /// <summary>
    /// This is the indexed JPEG variant, with the same order and the same unchecked index as the
    /// other indexed loaders.
    /// </summary>
    public virtual bool SetImageOverlayFromJPEGFile2(int index, string fileName) {
        if ((this.ocx == null)) {
            throw new AxHost.InvalidActiveXStateException("SetImageOverlayFromJPEGFile2", AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        bool retVal = this.ocx.SetImageOverlayFromJPEGFile2(index, fileName);
        return retVal;
    }

    /// <summary>
    /// The bitmap handle arrives as an int and is passed through without conversion to IntPtr or
    /// any ownership handling in this wrapper.
    /// </summary>
    public virtual bool SetImageOverlayFromHBitmap(int bitmap) {
        if ((this.ocx == null)) {
            throw new AxHost.InvalidActiveXStateException("SetImageOverlayFromHBitmap", AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        bool retVal = this.ocx.SetImageOverlayFromHBitmap(bitmap);
        return retVal;
    }

    /// <summary>
    /// This is the indexed handle variant, taking index first and the int handle second.
    /// </summary>
    public virtual bool SetImageOverlayFromHBitmap2(int index, int bitmap) {
        if ((this.ocx == null)) {
            throw new AxHost.InvalidActiveXStateException("SetImageOverlayFromHBitmap2", AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        bool retVal = this.ocx.SetImageOverlayFromHBitmap2(index, bitmap);
        return retVal;
    }

    /// <summary>
    /// The setting is chosen by the TxIPCameraSetting enum, and param2 is forwarded without
    /// interpretation.
    /// </summary>
    public virtual bool SetIPCameraSetting(Vidgrab_NET.TxIPCameraSetting setting, int param2) {
        if ((this.ocx == null)) {
            throw new AxHost.InvalidActiveXStateException("SetIPCameraSetting", AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        bool retVal = this.ocx.SetIPCameraSetting(setting, param2);
        return retVal;
    }

    /// <summary>
    /// The logo loaders return the control's boolean, so a false result must be checked by the
    /// caller because no exception follows it.
    /// </summary>
    public virtual bool SetLogoFromBMPFile(string fileName) {
        if ((this.ocx == null)) {
            throw new AxHost.InvalidActiveXStateException("SetLogoFromBMPFile", AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        bool retVal = this.ocx.SetLogoFromBMPFile(fileName);
        return retVal;
    }

    /// <summary>
    /// This works the same way as SetLogoFromBMPFile, except that the control is asked for its JPEG
    /// loader.
    /// </summary>
    public virtual bool SetLogoFromJPEGFile(string fileName) {
        if ((this.ocx == null)) {
            throw new AxHost.InvalidActiveXStateException("SetLogoFromJPEGFile", AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        bool retVal = this.ocx.SetLogoFromJPEGFile(fileName);
        return retVal;
    }

    /// <summary>
    /// Like SetImageOverlayFromHBitmap, this passes the handle as a raw int.
    /// </summary>
    public virtual bool SetLogoFromHBitmap(int bitmap) {
        if ((this.ocx == null)) {
            throw new AxHost.InvalidActiveXStateException("SetLogoFromHBitmap", AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        bool retVal = this.ocx.SetLogoFromHBitmap(bitmap);
        return retVal;
    }

    /// <summary>
    /// The enable flag and the four coordinates are forwarded together in one call. Width and
    /// height are not checked for zero or negative values here.
    /// </summary>
    public virtual bool ScreenRecordingUsingCoordinates(bool functionEnabled, int scLeft, int scTop, int scWidth, int scHeight) {
        if ((this.ocx == null)) {
            throw new AxHost.InvalidActiveXStateException("ScreenRecordingUsingCoordinates", AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        bool retVal = this.ocx.ScreenRecordingUsingCoordinates(functionEnabled, scLeft, scTop, scWidth, scHeight);
        return retVal;
    }

    /// <summary>
    /// Pan, tilt and the relative flag are passed straight through, and how relative changes the
    /// meaning of the numbers is decided by the control.
    /// </summary>
    public virtual bool SendCameraCommand(int pan, int tilt, bool relative) {
        if ((this.ocx == null)) {
            throw new AxHost.InvalidActiveXStateException("SendCameraCommand", AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        bool retVal = this.ocx.SendCameraCommand(pan, tilt, relative);
        return retVal;
    }

    /// <summary>
    /// This is a generic setter keyed by the TxMiscDeviceControl enum plus an index, with param3 as
    /// the value; all three go through unchanged.
    /// </summary>
    public virtual bool PutMiscDeviceControl(Vidgrab_NET.TxMiscDeviceControl miscDeviceControl, int index, int param3) {
        if ((this.ocx == null)) {
            throw new AxHost.InvalidActiveXStateException("PutMiscDeviceControl", AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        bool retVal = this.ocx.PutMiscDeviceControl(miscDeviceControl, index, param3);
        return retVal;
    }

    /// <summary>
    /// The window handle is an int, not an IntPtr, and is not checked for validity before
    /// forwarding.
    /// </summary>
    public virtual bool SetWindowRecordingByHandle(int window_Handle) {
        if ((this.ocx == null)) {
            throw new AxHost.InvalidActiveXStateException("SetWindowRecordingByHandle", AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        bool retVal = this.ocx.SetWindowRecordingByHandle(window_Handle);
        return retVal;
    }

    /// <summary>
    /// The handle, the two mode flags and alphaValue are forwarded together; alphaValue is not
    /// clamped here.
    /// </summary>
    public virtual bool SetWindowTransparency(int wndHandle, bool useColorKey, bool useAlpha, int alphaValue) {
        if ((this.ocx == null)) {
            throw new AxHost.InvalidActiveXStateException("SetWindowTransparency", AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        bool retVal = this.ocx.SetWindowTransparency(wndHandle, useColorKey, useAlpha, alphaValue);
        return retVal;
    }

    /// <summary>
    /// The name and the exactMatch flag are passed unchanged. A null or empty windowName reaches
    /// the control as is.
    /// </summary>
    public virtual bool SetWindowRecordingByName(string windowName, bool exactMatch) {
        if ((this.ocx == null)) {
            throw new AxHost.InvalidActiveXStateException("SetWindowRecordingByName", AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        bool retVal = this.ocx.SetWindowRecordingByName(windowName, exactMatch);
        return retVal;
    }

    /// <summary>
    /// Both channelIndex and value are uint, so a negative int must be cast explicitly by the
    /// caller, and a cast of -1 arrives as 4294967295.
    /// </summary>
    public virtual void SetVUMeterSetting(uint channelIndex, Vidgrab_NET.TxVUMeterSetting vUMeterSetting, uint value) {
        if ((this.ocx == null)) {
            throw new AxHost.InvalidActiveXStateException("SetVUMeterSetting", AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        this.ocx.SetVUMeterSetting(channelIndex, vUMeterSetting, value);
    }

    /// <summary>
    /// The Start methods return the control's success flag; a false result is not turned into an
    /// exception here.
    /// </summary>
    public virtual bool StartAudioRecording() {
        if ((this.ocx == null)) {
            throw new AxHost.InvalidActiveXStateException("StartAudioRecording", AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        bool retVal = this.ocx.StartAudioRecording();
        return retVal;
    }

    /// <summary>
    /// This is independent of StartAudioRecording in this wrapper; any interaction between the two
    /// is left to the control.
    /// </summary>
    public virtual bool StartAudioRendering() {
        if ((this.ocx == null)) {
            throw new AxHost.InvalidActiveXStateException("StartAudioRendering", AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        bool retVal = this.ocx.StartAudioRendering();
        return retVal;
    }

    /// <summary>
    /// This forwards to the control's preview start and returns its boolean unchanged.
    /// </summary>
    public virtual bool StartPreview() {
        if ((this.ocx == null)) {
            throw new AxHost.InvalidActiveXStateException("StartPreview", AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        bool retVal = this.ocx.StartPreview();
        return retVal;
    }

    /// <summary>
    /// This calls the control's recording start with no arguments, so any recording settings must
    /// already be set on the control.
    /// </summary>
    public virtual bool StartRecording() {
        if ((this.ocx == null)) {
            throw new AxHost.InvalidActiveXStateException("StartRecording", AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        bool retVal = this.ocx.StartRecording();
        return retVal;
    }

    /// <summary>
    /// This is the boolean-returning start for re-encoding; it is paired with StopReencoding below,
    /// which also returns a boolean.
    /// </summary>
    public virtual bool StartReencoding() {
        if ((this.ocx == null)) {
            throw new AxHost.InvalidActiveXStateException("StartReencoding", AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        bool retVal = this.ocx.StartReencoding();
        return retVal;
    }

    /// <summary>
    /// Stop returns a boolean, whereas StopPreview, StopPlayer and StopRecording return void. For
    /// those three, only the null-ocx exception is reported from this layer.
    /// </summary>
    public virtual bool Stop() {
        if ((this.ocx == null)) {
            throw new AxHost.InvalidActiveXStateException("Stop", AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        bool retVal = this.ocx.Stop();
        return retVal;
    }

    /// <summary>
    /// There is no result, so the caller cannot learn from this call whether a preview was actually
    /// running.
    /// </summary>
    public virtual void StopPreview() {
        if ((this.ocx == null)) {
            throw new AxHost.InvalidActiveXStateException("StopPreview", AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        this.ocx.StopPreview();
    }

    /// <summary>
    /// This forwards a void stop for the player; it behaves like StopPreview in this wrapper.
    /// </summary>
    public virtual void StopPlayer() {
        if ((this.ocx == null)) {
            throw new AxHost.InvalidActiveXStateException("StopPlayer", AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        this.ocx.StopPlayer();
    }

    /// <summary>
    /// This stops recording without returning status; use Stop if a success flag is needed.
    /// </summary>
    public virtual void StopRecording() {
        if ((this.ocx == null)) {
            throw new AxHost.InvalidActiveXStateException("StopRecording", AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        this.ocx.StopRecording();
    }

    /// <summary>
    /// Unlike the other named stops, this one returns the control's boolean.
    /// </summary>
    public virtual bool StopReencoding() {
        if ((this.ocx == null)) {
            throw new AxHost.InvalidActiveXStateException("StopReencoding", AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        bool retVal = this.ocx.StopReencoding();
        return retVal;
    }

    /// <summary>
    /// After index, the parameters follow the order of the Win32 CreateFont parameters, from height
    /// through face name. The uint members cannot carry negative values, and none of the fifteen
    /// arguments is validated here.
    /// </summary>
    public virtual bool TextOverlay_CreateCustomFont(int index, int fHeight, int fWidth, int fEscapement, int fOrientation, int fWeight, bool fItalic, bool fUnderline, bool fStrikeOut, uint fCharSet, uint fOutputPrecision, uint fClipPrecision, uint fQuality, uint fPitchAndFamily, string fontFacename) {
        if ((this.ocx == null)) {
            throw new AxHost.InvalidActiveXStateException("TextOverlay_CreateCustomFont", AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        bool retVal = this.ocx.TextOverlay_CreateCustomFont(index, fHeight, fWidth, fEscapement, fOrientation, fWeight, fItalic, fUnderline, fStrikeOut, fCharSet, fOutputPrecision, fClipPrecision, fQuality, fPitchAndFamily, fontFacename);
        return retVal;
    }

    /// <summary>
    /// gUIDString is passed as text and is not parsed into a Guid here, so a malformed string is
    /// detected, if at all, by the control. The optional DLL path may be null or empty as the
    /// caller chooses.
    /// </summary>
    public virtual bool ThirdPartyFilter_AddToList(Vidgrab_NET.TxThirdPartyFilterList location, string gUIDString, string optionalDLLFilePath, string filterName, bool enable, bool canSaveFilterState) {
        if ((this.ocx == null)) {
            throw new AxHost.InvalidActiveXStateException("ThirdPartyFilter_AddToList", AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        bool retVal = this.ocx.ThirdPartyFilter_AddToList(location, gUIDString, optionalDLLFilePath, filterName, enable, canSaveFilterState);
        return retVal;
    }

    /// <summary>
    /// This clears the control's list in one call and returns its success flag.
    /// </summary>
    public virtual bool ThirdPartyFilter_ClearList() {
        if ((this.ocx == null)) {
            throw new AxHost.InvalidActiveXStateException("ThirdPartyFilter_ClearList", AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        bool retVal = this.ocx.ThirdPartyFilter_ClearList();
        return retVal;
    }

    /// <summary>
    /// The filter is identified by list location plus GUID string, the same pair that AddToList
    /// takes.
    /// </summary>
    public virtual bool ThirdPartyFilter_Enable(Vidgrab_NET.TxThirdPartyFilterList location, string gUIDString, bool enable) {
        if ((this.ocx == null)) {
            throw new AxHost.InvalidActiveXStateException("ThirdPartyFilter_Enable", AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        bool retVal = this.ocx.ThirdPartyFilter_Enable(location, gUIDString, enable);
        return retVal;
    }

    /// <summary>
    /// This uses the same identification pair; a GUID that is not in the list yields whatever the
    /// control returns, without an exception here.
    /// </summary>
    public virtual bool ThirdPartyFilter_RemoveFromList(Vidgrab_NET.TxThirdPartyFilterList location, string gUIDString) {
        if ((this.ocx == null)) {
            throw new AxHost.InvalidActiveXStateException("ThirdPartyFilter_RemoveFromList", AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        bool retVal = this.ocx.ThirdPartyFilter_RemoveFromList(location, gUIDString);
        return retVal;
    }

    /// <summary>
    /// This opens the filter's dialog through the control, keyed by location and GUID string.
    /// </summary>
    public virtual bool ThirdPartyFilter_ShowDialog(Vidgrab_NET.TxThirdPartyFilterList location, string gUIDString) {
        if ((this.ocx == null)) {
            throw new AxHost.InvalidActiveXStateException("ThirdPartyFilter_ShowDialog", AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        bool retVal = this.ocx.ThirdPartyFilter_ShowDialog(location, gUIDString);
        return retVal;
    }

    /// <summary>
    /// Both bounds are passed by reference, so whatever the control writes is visible in the
    /// caller's variables when the call returns.
    /// </summary>
    public virtual bool TVGetMinMaxChannels(ref int minChannel, ref int maxChannel) {
        if ((this.ocx == null)) {
            throw new AxHost.InvalidActiveXStateException("TVGetMinMaxChannels", AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        bool retVal = this.ocx.TVGetMinMaxChannels(ref minChannel, ref maxChannel);
        return retVal;
    }

    /// <summary>
    /// This removes all overrides in one call, as opposed to setting them per channel below.
    /// </summary>
    public virtual bool TVClearFrequencyOverrides() {
        if ((this.ocx == null)) {
            throw new AxHost.InvalidActiveXStateException("TVClearFrequencyOverrides", AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        bool retVal = this.ocx.TVClearFrequencyOverrides();
        return retVal;
    }

    /// <summary>
    /// This method returns an int rather than a boolean, and the value is not interpreted here.
    /// </summary>
    public virtual int TVSetChannelFrequencyOverride(int tVChannel, int frequencyInHz) {
        if ((this.ocx == null)) {
            throw new AxHost.InvalidActiveXStateException("TVSetChannelFrequencyOverride", AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        int retVal = this.ocx.TVSetChannelFrequencyOverride(tVChannel, frequencyInHz);
        return retVal;
    }

    /// <summary>
    /// This starts a scan with the control's own range; TVStartAutoScanChannels supplies an
    /// explicit one.
    /// </summary>
    public virtual bool TVStartAutoScan() {
        if ((this.ocx == null)) {
            throw new AxHost.InvalidActiveXStateException("TVStartAutoScan", AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        bool retVal = this.ocx.TVStartAutoScan();
        return retVal;
    }

    /// <summary>
    /// The range bounds and interval_ms are forwarded as given; a minChannel above maxChannel is
    /// not rejected here.
    /// </summary>
    public virtual bool TVStartAutoScanChannels(int minChannel, int maxChannel, int interval_ms) {
        if ((this.ocx == null)) {
            throw new AxHost.InvalidActiveXStateException("TVStartAutoScanChannels", AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        bool retVal = this.ocx.TVStartAutoScanChannels(minChannel, maxChannel, interval_ms);
        return retVal;
    }

    /// <summary>
    /// This returns the control's boolean for stopping the scan.
    /// </summary>
    public virtual bool TVStopAutoScan() {
        if ((this.ocx == null)) {
            throw new AxHost.InvalidActiveXStateException("TVStopAutoScan", AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        bool retVal = this.ocx.TVStopAutoScan();
        return retVal;
    }

    /// <summary>
    /// There is no result, so the size the control actually picks is not reported through this
    /// call.
    /// </summary>
    public virtual void UseNearestVideoSize(int preferredWidth, int preferredHeight, bool stretch) {
        if ((this.ocx == null)) {
            throw new AxHost.InvalidActiveXStateException("UseNearestVideoSize", AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        this.ocx.UseNearestVideoSize(preferredWidth, preferredHeight, stretch);
    }

    /// <summary>
    /// The out parameter means the caller need not initialise plLocked; its value comes from the
    /// control call.
    /// </summary>
    public virtual bool VDECGetHorizontalLocked(out int plLocked) {
        if ((this.ocx == null)) {
            throw new AxHost.InvalidActiveXStateException("VDECGetHorizontalLocked", AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        bool retVal = this.ocx.VDECGetHorizontalLocked(out plLocked);
        return retVal;
    }

    /// <summary>
    /// This is an out-parameter query like the one above, with the boolean result returned
    /// alongside it.
    /// </summary>
    public virtual bool VDECGetNumberOfLines(out int plNumberOfLines) {
        if ((this.ocx == null)) {
            throw new AxHost.InvalidActiveXStateException("VDECGetNumberOfLines", AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        bool retVal = this.ocx.VDECGetNumberOfLines(out plNumberOfLines);
        return retVal;
    }

    /// <summary>
    /// This follows the same out pattern; the int is the control's value, not converted to bool.
    /// </summary>
    public virtual bool VDECGetOutputEnable(out int plOutputEnable) {
        if ((this.ocx == null)) {
            throw new AxHost.InvalidActiveXStateException("VDECGetOutputEnable", AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        bool retVal = this.ocx.VDECGetOutputEnable(out plOutputEnable);
        return retVal;
    }

    /// <summary>
    /// This is the last of the out-parameter decoder queries and is forwarded unchanged.
    /// </summary>
    public virtual bool VDECGetVCRHorizontalLocking(out int plVCRHorizontalLocking) {
        if ((this.ocx == null)) {
            throw new AxHost.InvalidActiveXStateException("VDECGetVCRHorizontalLocking", AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        bool retVal = this.ocx.VDECGetVCRHorizontalLocking(out plVCRHorizontalLocking);
        return retVal;
    }

    /// <summary>
    /// The standard is a plain int and is not mapped to any enum here, so the caller must supply a
    /// value the control accepts.
    /// </summary>
    public virtual bool VDECPutTVFormat(int lAnalogVideoStandard) {
        if ((this.ocx == null)) {
            throw new AxHost.InvalidActiveXStateException("VDECPutTVFormat", AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        bool retVal = this.ocx.VDECPutTVFormat(lAnalogVideoStandard);
        return retVal;
    }
}
}
