/*
 * Exposes calls on a hosted ActiveX video control as public methods of this Windows Forms AxHost
 * wrapper, each forwarding to the interface held in the ocx field. Every method follows one
 * pattern: it checks that ocx is not null and otherwise throws AxHost.InvalidActiveXStateException
 * tagged with its own name and MethodInvoke. It then passes its arguments unchanged, in the same
 * order, to the same-named member of ocx and returns that member's result. The methods keep no
 * state of their own, and ocx is the only field they read, so any call made while ocx is null
 * fails with that exception rather than a NullReferenceException. ref and out arguments carry back
 * whatever the control writes, and exactly two methods cast the control's result to double.
 */
namespace AxVidgrab_NET {
    using System.Windows.Forms;
    
    
    public partial class AxVideoGrabberNET : AxHost
    {
        /// <summary>
        /// Takes four edge coordinates (left, top, right, bottom) rather than a position plus a
        /// size, and forwards them in that order. No check such as left being less than right is
        /// made before the call.
        /// </summary>
        public virtual void SetFrameCaptureBounds(int leftPosition, int topPosition, int rightPosition, int bottomPosition) {
            // The null check comes before any use of ocx. Without it, a call while no control
            // interface is held would fail inside the call with a less specific error instead of
            // an exception naming this method.
            if ((this.ocx == null)) {
                // MethodInvoke marks the failed access in the exception as a method call, as
                // opposed to a property get or set.
                throw new AxHost.InvalidActiveXStateException("SetFrameCaptureBounds", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetFrameCaptureBounds(leftPosition, topPosition, rightPosition, bottomPosition);
        }
        
        /// <summary>
        /// The name string goes to the control exactly as given. A null or empty value is not
        /// screened here.
        /// </summary>
        public virtual void SetMultiplexerFilterByName(string value) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("SetMultiplexerFilterByName", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetMultiplexerFilterByName(value);
        }
        
        /// <summary>
        /// Returns the control's bool result unchanged. The wrapper neither interprets false nor
        /// turns it into an exception, so callers must test the return value themselves.
        /// </summary>
        public virtual bool SetVideoCompressionDefaults() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("SetVideoCompressionDefaults", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.ocx.SetVideoCompressionDefaults();
            return retVal;
        }
        
        /// <summary>
        /// The five compression values are forwarded without range checks, and quality is the only
        /// double among them. GetVideoCompressionSettings further down returns out parameters with
        /// these same five names and types, followed by five capability flags.
        /// </summary>
        public virtual bool SetVideoCompressionSettings(int dataRate, int keyFrameRate, int pFramesPerKeyFrame, int windowSize, double quality) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("SetVideoCompressionSettings", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.ocx.SetVideoCompressionSettings(dataRate, keyFrameRate, pFramesPerKeyFrame, windowSize, quality);
            return retVal;
        }
        
        /// <summary>
        /// All four flags are passed positionally. Swapping two bool arguments at a call site still
        /// compiles and silently changes which setting each value is applied to.
        /// </summary>
        public virtual bool SetVideoControlMode(bool flipHorizontal, bool flipVertical, bool externalTriggerEnable, bool trigger) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("SetVideoControlMode", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.ocx.SetVideoControlMode(flipHorizontal, flipVertical, externalTriggerEnable, trigger);
            return retVal;
        }
        
        /// <summary>
        /// Takes a TxVideoControl value plus a single bool, param2, instead of the four separate
        /// flags of SetVideoControlMode. GetVideoControlMode near the end takes the same enum type
        /// with no bool.
        /// </summary>
        public virtual bool SetVideoControlMode2(Vidgrab_NET.TxVideoControl mode, bool param2) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("SetVideoControlMode2", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.ocx.SetVideoControlMode2(mode, param2);
            return retVal;
        }

        /// <summary>
        /// setAuto, setDefault and setValue are all forwarded together. This wrapper does not
        /// decide which of them takes precedence when more than one is set.
        /// </summary>
        public virtual bool SetVideoQuality(Vidgrab_NET.TxVideoQuality setting, bool setAuto, bool setDefault, int setValue) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("SetVideoQuality", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.ocx.SetVideoQuality(setting, setAuto, setDefault, setValue);
            return retVal;
        }
        
        /// <summary>
        /// mainDisplay, the selector, param3 and fixRange go through unchanged.
        /// GetVMR9ImageAdjustmentBounds below takes the same mainDisplay flag and selector type and
        /// reports min, max, step, default and current values through out parameters.
        /// </summary>
        public virtual bool SetVMR9ImageAdjustmentValue(bool mainDisplay, Vidgrab_NET.TxVMR9ImageAdjustment vMR9ControlSetting, int param3, bool fixRange) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("SetVMR9ImageAdjustmentValue", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.ocx.SetVMR9ImageAdjustmentValue(mainDisplay, vMR9ControlSetting, param3, fixRange);
            return retVal;
        }
        
        public virtual bool ShowDialog(Vidgrab_NET.TxDialog dialog) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("ShowDialog", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.ocx.ShowDialog(dialog);
            return retVal;
        }
        
        /// <summary>
        /// Declared void, so this wrapper gives the caller no success indication beyond the
        /// exception thrown when ocx is null.
        /// </summary>
        public virtual void ShowDebugWindow() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("ShowDebugWindow", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ShowDebugWindow();
        }
        
        /// <summary>
        /// PausePreview, ResetPreview and ResumePreview each take no arguments and return the
        /// control's bool. The wrapper keeps no record of whether preview is paused, so a
        /// ResumePreview without a prior PausePreview is passed straight through.
        /// </summary>
        public virtual bool PausePreview() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("PausePreview", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.ocx.PausePreview();
            return retVal;
        }
        
        /// <summary>
        /// pGRActionValue is the only ref argument. Its current value goes in and whatever the
        /// control writes comes back in the caller's variable, so the caller must assign it before
        /// the call. The eight uint values after it are passed positionally and the int result is
        /// returned as is.
        /// </summary>
        public virtual int PointGreyConfig(Vidgrab_NET.TxPointGreyConfig configType, ref uint pGRActionValue, uint ulRegister, uint ulMode, uint ulLeft, uint ulTop, uint ulWidth, uint ulHeight, uint ulPercentage, uint ulFormat) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("PointGreyConfig", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.PointGreyConfig(configType, ref pGRActionValue, ulRegister, ulMode, ulLeft, ulTop, ulWidth, ulHeight, ulPercentage, ulFormat);
            return retVal;
        }
        
        public virtual bool ResetPreview() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("ResetPreview", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.ocx.ResetPreview();
            return retVal;
        }
        
        public virtual bool ResumePreview() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("ResumePreview", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.ocx.ResumePreview();
            return retVal;
        }
        
        /// <summary>
        /// The new file name and resetStreamTime are forwarded without any path check, and no file
        /// handling happens in this wrapper itself.
        /// </summary>
        public virtual bool RecordToNewFileNow(string newRecordingFileName, bool resetStreamTime) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("RecordToNewFileNow", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.ocx.RecordToNewFileNow(newRecordingFileName, resetStreamTime);
            return retVal;
        }
        
        /// <summary>
        /// originalX and originalY are ref, so C# requires the caller to assign them before the
        /// call. The method returns nothing, so any values the control writes into those two
        /// variables are the only output.
        /// </summary>
        public virtual void RetrieveInitialXYAfterRotation(int x, int y, ref int originalX, ref int originalY) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("RetrieveInitialXYAfterRotation", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.RetrieveInitialXYAfterRotation(x, y, ref originalX, ref originalY);
        }
        
        /// <summary>
        /// bitmapHandle is passed as an int together with canFreeBitmapHandle. This wrapper neither
        /// frees nor keeps the handle; what becomes of it is left to the control along with that
        /// flag.
        /// </summary>
        public virtual bool SendImageToVideoFromBitmaps(string imageFilePath, int bitmapHandle, bool canFreeBitmapHandle, bool endOfData) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("SendImageToVideoFromBitmaps", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.ocx.SendImageToVideoFromBitmaps(imageFilePath, bitmapHandle, canFreeBitmapHandle, endOfData);
            return retVal;
        }
        
        /// <summary>
        /// inputNumber is not range-checked here and is passed along with the enable flag.
        /// </summary>
        public virtual bool EnableMultiplexedInput(int inputNumber, bool enable) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("EnableMultiplexedInput", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.ocx.EnableMultiplexedInput(inputNumber, enable);
            return retVal;
        }
        
        public virtual bool EnableThreadMode() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("EnableThreadMode", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.ocx.EnableThreadMode();
            return retVal;
        }
        
        /// <summary>
        /// Declared void with no arguments, like ShowDebugWindow, so the only failure this wrapper
        /// reports is a null ocx.
        /// </summary>
        public virtual void FastForwardPlayer() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("FastForwardPlayer", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.FastForwardPlayer();
        }
        
        /// <summary>
        /// list and searchedString are passed as strings and both matching flags are forwarded
        /// unchanged. GetItemNameFromList further down takes the same kind of list string together
        /// with an int index.
        /// </summary>
        public virtual int FindIndexInListByName(string list, string searchedString, bool isSubString, bool ignoreCase) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("FindIndexInListByName", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.FindIndexInListByName(list, searchedString, isSubString, ignoreCase);
            return retVal;
        }
        
        /// <summary>
        /// Returns the control's int for the chosen TxStreamType without scaling or conversion.
        /// </summary>
        public virtual int GetLastAverageStreamValue(Vidgrab_NET.TxStreamType streamType) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetLastAverageStreamValue", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.GetLastAverageStreamValue(streamType);
            return retVal;
        }
        
        /// <summary>
        /// String results such as this one are returned exactly as the control supplies them, with
        /// no substitution for null or empty.
        /// </summary>
        public virtual string GetAudioCodec() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetAudioCodec", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string retVal = this.ocx.GetAudioCodec();
            return retVal;
        }
        
        /// <summary>
        /// Casts the control's result to double explicitly before returning it, unlike most methods
        /// here, which pass the result through without a cast. GetCameraExposureAsString below
        /// returns the control's string form instead.
        /// </summary>
        public virtual double GetCameraExposure() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetCameraExposure", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            double retVal = ((double)(this.ocx.GetCameraExposure()));
            return retVal;
        }
        
        public virtual string GetCameraExposureAsString() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetCameraExposureAsString", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string retVal = this.ocx.GetCameraExposureAsString();
            return retVal;
        }
        
        /// <summary>
        /// Every GetDisplay getter from here through GetDisplayWidth takes a displayIndex, forwards
        /// it unchecked, and returns the control's value for that display.
        /// </summary>
        public virtual bool GetDisplayActive(int displayIndex) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetDisplayActive", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.ocx.GetDisplayActive(displayIndex);
            return retVal;
        }
        
        public virtual bool GetDisplayAlphaBlendEnabled(int displayIndex) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetDisplayAlphaBlendEnabled", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.ocx.GetDisplayAlphaBlendEnabled(displayIndex);
            return retVal;
        }
        
        /// <summary>
        /// The int alpha value is returned as the control gives it, and no range is applied here.
        /// </summary>
        public virtual int GetDisplayAlphaBlendValue(int displayIndex) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetDisplayAlphaBlendValue", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.GetDisplayAlphaBlendValue(displayIndex);
            return retVal;
        }
        
        public virtual bool GetDisplayAutoSize(int displayIndex) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetDisplayAutoSize", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.ocx.GetDisplayAutoSize(displayIndex);
            return retVal;
        }
        
        /// <summary>
        /// Returns the control's TxAspectRatio enum value directly, with no mapping to another
        /// type.
        /// </summary>
        public virtual Vidgrab_NET.TxAspectRatio GetDisplayAspectRatio(int displayIndex) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetDisplayAspectRatio", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            Vidgrab_NET.TxAspectRatio retVal = this.ocx.GetDisplayAspectRatio(displayIndex);
            return retVal;
        }
        
        public virtual bool GetDisplayEmbedded(int displayIndex) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetDisplayEmbedded", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.ocx.GetDisplayEmbedded(displayIndex);
            return retVal;
        }
        
        public virtual bool GetDisplayFullScreen(int displayIndex) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetDisplayFullScreen", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.ocx.GetDisplayFullScreen(displayIndex);
            return retVal;
        }
        
        /// <summary>
        /// GetDisplayHeight, GetDisplayLeft, GetDisplayTop and GetDisplayWidth are separate
        /// methods. Reading a whole display rectangle therefore takes four calls to the control.
        /// </summary>
        public virtual int GetDisplayHeight(int displayIndex) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetDisplayHeight", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.GetDisplayHeight(displayIndex);
            return retVal;
        }
        
        public virtual int GetDisplayLeft(int displayIndex) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetDisplayLeft", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.GetDisplayLeft(displayIndex);
            return retVal;
        }
        
        public virtual int GetDisplayMonitor(int displayIndex) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetDisplayMonitor", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.GetDisplayMonitor(displayIndex);
            return retVal;
        }
        
        public virtual bool GetDisplayMouseMovesWindow(int displayIndex) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetDisplayMouseMovesWindow", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.ocx.GetDisplayMouseMovesWindow(displayIndex);
            return retVal;
        }
        
        public virtual int GetDisplayPanScanRatio(int displayIndex) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetDisplayPanScanRatio", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.GetDisplayPanScanRatio(displayIndex);
            return retVal;
        }
        
        public virtual bool GetDisplayStayOnTop(int displayIndex) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetDisplayStayOnTop", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.ocx.GetDisplayStayOnTop(displayIndex);
            return retVal;
        }
        
        public virtual int GetDisplayTop(int displayIndex) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetDisplayTop", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.GetDisplayTop(displayIndex);
            return retVal;
        }
        
        public virtual bool GetDisplayTransparentColorEnabled(int displayIndex) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetDisplayTransparentColorEnabled", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.ocx.GetDisplayTransparentColorEnabled(displayIndex);
            return retVal;
        }
        
        /// <summary>
        /// The colour comes back as a plain int, and the wrapper does not convert it to a
        /// System.Drawing.Color.
        /// </summary>
        public virtual int GetDisplayTransparentColorValue(int displayIndex) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetDisplayTransparentColorValue", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.GetDisplayTransparentColorValue(displayIndex);
            return retVal;
        }
        
        public virtual int GetDisplayVideoHeight(int displayIndex) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetDisplayVideoHeight", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.GetDisplayVideoHeight(displayIndex);
            return retVal;
        }
        
        public virtual int GetDisplayVideoWidth(int displayIndex) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetDisplayVideoWidth", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.GetDisplayVideoWidth(displayIndex);
            return retVal;
        }
        
        public virtual bool GetDisplayVideoPortEnabled(int displayIndex) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetDisplayVideoPortEnabled", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.ocx.GetDisplayVideoPortEnabled(displayIndex);
            return retVal;
        }
        
        /// <summary>
        /// The handle is returned as an int, exactly as the control reports it.
        /// </summary>
        public virtual int GetDisplayVideoWindowHandle(int displayIndex) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetDisplayVideoWindowHandle", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.GetDisplayVideoWindowHandle(displayIndex);
            return retVal;
        }
        
        public virtual bool GetDisplayVisible(int displayIndex) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetDisplayVisible", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.ocx.GetDisplayVisible(displayIndex);
            return retVal;
        }
        
        public virtual int GetDisplayWidth(int displayIndex) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetDisplayWidth", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.GetDisplayWidth(displayIndex);
            return retVal;
        }
        
        /// <summary>
        /// frameId and the TxFrameInfoId selector go through together. GetFrameInfoString below
        /// takes only a TxFrameInfoStringId and no frame id.
        /// </summary>
        public virtual int GetFrameInfo(int frameId, Vidgrab_NET.TxFrameInfoId frameInfoId) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetFrameInfo", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.GetFrameInfo(frameId, frameInfoId);
            return retVal;
        }
        
        public virtual string GetFrameInfoString(Vidgrab_NET.TxFrameInfoStringId frameInfoStringId) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetFrameInfoString", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string retVal = this.ocx.GetFrameInfoString(frameInfoStringId);
            return retVal;
        }
        
        /// <summary>
        /// itemIndex is forwarded without any check against the contents of the list string.
        /// </summary>
        public virtual string GetItemNameFromList(string list, int itemIndex) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetItemNameFromList", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string retVal = this.ocx.GetItemNameFromList(list, itemIndex);
            return retVal;
        }
        
        /// <summary>
        /// index is forwarded alongside the TxMiscDeviceControl selector, and the int answer is
        /// returned unchanged.
        /// </summary>
        public virtual int GetMiscDeviceControl(Vidgrab_NET.TxMiscDeviceControl miscDeviceControl, int index) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetMiscDeviceControl", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.GetMiscDeviceControl(miscDeviceControl, index);
            return retVal;
        }
        
        /// <summary>
        /// param1 is a TxLogType, and the string the control returns is passed back as is.
        /// </summary>
        public virtual string GetLogString(Vidgrab_NET.TxLogType param1) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetLogString", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string retVal = this.ocx.GetLogString(param1);
            return retVal;
        }
        
        /// <summary>
        /// GetNearestVideoWidth and GetNearestVideoHeight each take both preferred dimensions but
        /// make separate control calls. GetNearestVideoSize below returns both values through out
        /// parameters in a single call.
        /// </summary>
        public virtual int GetNearestVideoWidth(int preferredVideoWidth, int preferredVideoHeight) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetNearestVideoWidth", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.GetNearestVideoWidth(preferredVideoWidth, preferredVideoHeight);
            return retVal;
        }
        
        public virtual int GetNearestVideoHeight(int preferredVideoWidth, int preferredVideoHeight) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetNearestVideoHeight", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.GetNearestVideoHeight(preferredVideoWidth, preferredVideoHeight);
            return retVal;
        }
        
        /// <summary>
        /// The int is returned as the control gives it, and no clamping is applied here.
        /// </summary>
        public virtual int GetPlayerOpenProgressPercent() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetPlayerOpenProgressPercent", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.GetPlayerOpenProgressPercent();
            return retVal;
        }
        
        public virtual string GetPlaylist() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetPlaylist", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string retVal = this.ocx.GetPlaylist();
            return retVal;
        }
        
        /// <summary>
        /// translatedX and translatedY are ref, so they must be assigned before the call. The bool
        /// result is returned separately from whatever the control writes into them.
        /// </summary>
        public virtual bool GetTranslatedCoordinates(int displayIndex, int nativeX, int nativeY, ref int translatedX, ref int translatedY) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetTranslatedCoordinates", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.ocx.GetTranslatedCoordinates(displayIndex, nativeX, nativeY, ref translatedX, ref translatedY);
            return retVal;
        }
        
        /// <summary>
        /// param1 selects a TxTVChannelInfo item, and the int answer is forwarded unchanged.
        /// </summary>
        public virtual int GetTVChannelInfo(Vidgrab_NET.TxTVChannelInfo param1) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetTVChannelInfo", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.GetTVChannelInfo(param1);
            return retVal;
        }
        
        public virtual string GetVideoCodec() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetVideoCodec", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string retVal = this.ocx.GetVideoCodec();
            return retVal;
        }
        
        /// <summary>
        /// GetVideoWidthFromIndex and GetVideoHeightFromIndex each cost one control call per
        /// dimension. GetVideoSizeFromIndex below returns both values through out parameters
        /// alongside a bool result.
        /// </summary>
        public virtual int GetVideoWidthFromIndex(int sizeIndex) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetVideoWidthFromIndex", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.GetVideoWidthFromIndex(sizeIndex);
            return retVal;
        }
        
        public virtual int GetVideoHeightFromIndex(int sizeIndex) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetVideoHeightFromIndex", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.GetVideoHeightFromIndex(sizeIndex);
            return retVal;
        }
        
        /// <summary>
        /// When ocx is null, the throw leaves the out parameters unassigned, which C# permits
        /// because the method exits through the exception. Otherwise the control's call assigns
        /// them.
        /// </summary>
        public virtual void GetNearestVideoSize(int preferredVideoWidth, int preferredVideoHeight, out int nearestVideoWidth, out int nearestVideoHeight) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetNearestVideoSize", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.GetNearestVideoSize(preferredVideoWidth, preferredVideoHeight, out nearestVideoWidth, out nearestVideoHeight);
        }
        
        /// <summary>
        /// Five out values and a bool come back from one control call. Checking the bool before
        /// using the out values is left to the caller.
        /// </summary>
        public virtual bool GetVMR9ImageAdjustmentBounds(bool mainDisplay, Vidgrab_NET.TxVMR9ImageAdjustment vMR9ControlSetting, out int minValue, out int maxValue, out int stepSize, out int defaultValue, out int currentValue) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetVMR9ImageAdjustmentBounds", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.ocx.GetVMR9ImageAdjustmentBounds(mainDisplay, vMR9ControlSetting, out minValue, out maxValue, out stepSize, out defaultValue, out currentValue);
            return retVal;
        }
        
        /// <summary>
        /// _VideoWidth and _VideoHeight keep their leading-underscore names. Both are out
        /// parameters filled by the single control call.
        /// </summary>
        public virtual bool GetVideoSizeFromIndex(int sizeIndex, out int _VideoWidth, out int _VideoHeight) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetVideoSizeFromIndex", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.ocx.GetVideoSizeFromIndex(sizeIndex, out _VideoWidth, out _VideoHeight);
            return retVal;
        }
        
        /// <summary>
        /// aVIFile is passed as a path string with no existence check here. duration and frameCount
        /// both come back as doubles.
        /// </summary>
        public virtual bool AVIDuration(string aVIFile, out double duration, out double frameCount) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("AVIDuration", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.ocx.AVIDuration(aVIFile, out duration, out frameCount);
            return retVal;
        }
        
        /// <summary>
        /// Eleven out parameters follow the file path and are handed to the control's AVIInfo in
        /// the same order. Here duration and frameCount share names and types with the two outputs
        /// of AVIDuration, while videoCodec and audioCodec come back as strings.
        /// </summary>
        public virtual bool AVIInfo(string aVIFile, out double duration, out double frameCount, out int _VideoWidth, out int _VideoHeight, out double videoFrameRateFps, out int avgBitRate, out int audioChannels, out int audioSamplesPerSec, out int audioBitsPerSample, out string videoCodec, out string audioCodec) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("AVIInfo", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.ocx.AVIInfo(aVIFile, out duration, out frameCount, out _VideoWidth, out _VideoHeight, out videoFrameRateFps, out avgBitRate, out audioChannels, out audioSamplesPerSec, out audioBitsPerSample, out videoCodec, out audioCodec);
            return retVal;
        }
        
        /// <summary>
        /// Ten out parameters: the five values SetVideoCompressionSettings takes, in the same
        /// order, followed by five can flags. All ten are assigned by the one control call.
        /// </summary>
        public virtual bool GetVideoCompressionSettings(out int dataRate, out int keyFrameRate, out int pFramesPerKeyFrame, out int windowSize, out double quality, out bool canQuality, out bool canCrunch, out bool canKeyFrame, out bool canBFrame, out bool canWindow) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetVideoCompressionSettings", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.ocx.GetVideoCompressionSettings(out dataRate, out keyFrameRate, out pFramesPerKeyFrame, out windowSize, out quality, out canQuality, out canCrunch, out canKeyFrame, out canBFrame, out canWindow);
            return retVal;
        }
        
        /// <summary>
        /// Takes only the TxVideoControl value and returns a bool, whereas SetVideoControlMode2
        /// takes the same enum plus param2.
        /// </summary>
        public virtual bool GetVideoControlMode(Vidgrab_NET.TxVideoControl mode) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetVideoControlMode", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.ocx.GetVideoControlMode(mode);
            return retVal;
        }
        
        /// <summary>
        /// x and y are forwarded without bounds checks, and the int result is returned whole
        /// without being split into colour channels.
        /// </summary>
        public virtual int GetRGBPixelAt(int x, int y) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetRGBPixelAt", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.GetRGBPixelAt(x, y);
            return retVal;
        }
        
        /// <summary>
        /// Like GetCameraExposure, casts the control's result to double explicitly before returning
        /// it. These are the only two such casts here.
        /// </summary>
        public virtual double GetPixelsDistance(int x1, int y1, int x2, int y2) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetPixelsDistance", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            double retVal = ((double)(this.ocx.GetPixelsDistance(x1, y1, x2, y2)));
            return retVal;
        }
        
        /// <summary>
        /// Both channelIndex and the return value are uint, so the setting comes back with no sign
        /// conversion in this wrapper.
        /// </summary>
        public virtual uint GetVUMeterSetting(uint channelIndex, Vidgrab_NET.TxVUMeterSetting vUMeterSetting) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetVUMeterSetting", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            uint retVal = this.ocx.GetVUMeterSetting(channelIndex, vUMeterSetting);
            return retVal;
        }
        
        /// <summary>
        /// Takes no arguments and returns the control's TxGraphState enum value unchanged.
        /// </summary>
        public virtual Vidgrab_NET.TxGraphState GraphState() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GraphState", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            Vidgrab_NET.TxGraphState retVal = this.ocx.GraphState();
            return retVal;
        }
        
        /// <summary>
        /// IsAudioDeviceConnected and IsAudioDeviceASoundCard take a deviceIndex, while
        /// IsAudioRendererConnected takes a rendererIndex. None of the three checks its index
        /// before the call.
        /// </summary>
        public virtual bool IsAudioDeviceConnected(int deviceIndex) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("IsAudioDeviceConnected", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.ocx.IsAudioDeviceConnected(deviceIndex);
            return retVal;
        }
        
        public virtual bool IsAudioDeviceASoundCard(int deviceIndex) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("IsAudioDeviceASoundCard", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.ocx.IsAudioDeviceASoundCard(deviceIndex);
            return retVal;
        }
        
        public virtual bool IsAudioRendererConnected(int rendererIndex) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("IsAudioRendererConnected", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.ocx.IsAudioRendererConnected(rendererIndex);
            return retVal;
        }
    }
}
