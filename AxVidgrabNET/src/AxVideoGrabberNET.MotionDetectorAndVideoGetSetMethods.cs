namespace AxVidgrab_NET
{
    using System.Windows.Forms;
    using System.Drawing.Design;

    public partial class AxVideoGrabberNET : System.Windows.Forms.AxHost
    {
        public virtual bool IsCameraControlSettingAvailable(Vidgrab_NET.TxCameraControl setting)
        {
            // Every wrapper in this class begins with the same guard. ocx stays null until AxHost
            // has created the native control and attached its interfaces, and it is cleared again
            // when the control is torn down. A call made before the form shows the control, or
            // after disposal, throws InvalidActiveXStateException and never reaches the native
            // code.
            if ((this.ocx == null))
            {
                // The first argument names the member for the exception message, so it must match
                // the method name if the method is renamed. MethodInvoke marks the failure as a
                // method call rather than a property get or set.
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IsCameraControlSettingAvailable", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The enum value is passed through unchecked. Whether a setting the device does not
            // support gives false or an error is decided by the native control.
            bool retVal = this.ocx.IsCameraControlSettingAvailable(setting);
            return retVal;
        }
        
        public virtual bool IsDialogAvailable(Vidgrab_NET.TxDialog dialog)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IsDialogAvailable", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Call this before opening the dialog, because a dialog the driver does not expose may
            // not open.
            bool retVal = this.ocx.IsDialogAvailable(dialog);
            return retVal;
        }
        
        public virtual bool IsDirectX8OrHigherInstalled()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IsDirectX8OrHigherInstalled", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The answer depends only on the machine, but the guard above still requires a live
            // control before it can be queried.
            bool retVal = this.ocx.IsDirectX8OrHigherInstalled();
            return retVal;
        }
        
        public virtual bool IsPlaylistActive()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IsPlaylistActive", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The answer reflects the native control's state at the moment of the call. Read it
            // again after any playlist change rather than caching it.
            bool retVal = this.ocx.IsPlaylistActive();
            return retVal;
        }
        
        public virtual bool IsVideoQualitySettingAvailable(Vidgrab_NET.TxVideoQuality setting)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IsVideoQualitySettingAvailable", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Checking availability first lets the caller hide quality settings that the current
            // device does not support.
            bool retVal = this.ocx.IsVideoQualitySettingAvailable(setting);
            return retVal;
        }
        
        public virtual bool IsVideoControlModeAvailable(Vidgrab_NET.TxVideoControl mode)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IsVideoControlModeAvailable", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The mode enum is forwarded without validation.
            bool retVal = this.ocx.IsVideoControlModeAvailable(mode);
            return retVal;
        }
        
        public virtual bool IsVMR9ImageAdjustmentAvailable(bool mainDisplay)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IsVMR9ImageAdjustmentAvailable", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // mainDisplay picks which display's mixer is queried. The same bool is forwarded as
            // given.
            bool retVal = this.ocx.IsVMR9ImageAdjustmentAvailable(mainDisplay);
            return retVal;
        }
        
        public virtual bool IsVideoDeviceConnected(int deviceIndex)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IsVideoDeviceConnected", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // deviceIndex is passed as given. No range check against GetVideoDevicesCount happens
            // here, so an out-of-range index is handled, or rejected, by the native control.
            bool retVal = this.ocx.IsVideoDeviceConnected(deviceIndex);
            return retVal;
        }
        
        public virtual bool IsVideoSignalDetected(bool detectConnexantBlueScreen, bool detectCustomRGB, int customR, int customG, int customB, bool useAsMaxValues)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IsVideoSignalDetected", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // All six arguments are forwarded unchanged. The custom R, G and B values only matter
            // when detectCustomRGB is true, and useAsMaxValues makes the native control treat them
            // as upper limits rather than exact values. Nothing here clamps them to 0..255.
            bool retVal = this.ocx.IsVideoSignalDetected(detectConnexantBlueScreen, detectCustomRGB, customR, customG, customB, useAsMaxValues);
            return retVal;
        }
        
        public virtual bool IsDVDevice(int index)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IsDVDevice", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // index is forwarded unchecked. It uses the same device indexing as the device list
            // methods.
            bool retVal = this.ocx.IsDVDevice(index);
            return retVal;
        }
        
        public virtual bool LoadCompressorSettingsFromDataString(bool isVideoCompressor, int compressorIndex, string dataString)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("LoadCompressorSettingsFromDataString", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // isVideoCompressor chooses between the video and the audio compressor list, and
            // compressorIndex is read within the chosen list. A false result means the native
            // control refused the data. No exception is raised for that.
            bool retVal = this.ocx.LoadCompressorSettingsFromDataString(isVideoCompressor, compressorIndex, dataString);
            return retVal;
        }
        
        public virtual bool LoadCompressorSettingsFromTextFile(bool isVideoCompressor, int compressorIndex, string fileName)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("LoadCompressorSettingsFromTextFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The file is opened by the native control, so a relative fileName resolves against
            // the process's current directory at the time of the call.
            bool retVal = this.ocx.LoadCompressorSettingsFromTextFile(isVideoCompressor, compressorIndex, fileName);
            return retVal;
        }
        
        public virtual void SetLocation(int lLeft, int lTop, int lWidth, int lHeight)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetLocation", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Position and size are in pixels and are forwarded unchanged. Zero or negative sizes
            // are not rejected here.
            this.ocx.SetLocation(lLeft, lTop, lWidth, lHeight);
        }
        
        /// <summary>
        /// Used to mix a buffered audio sample chunk into an external audio recording. Normally not used. Please consult the coding example included in the distribution.
        /// </summary>
        /// <param name="pSampleBuffer">
        /// byte buffer holding the sample (read only)
        /// </param>
        /// <param name="sampleBufferSize">
        /// buffer size in bytes (read only)
        /// </param>
        /// <param name="sampleDataLength">
        /// sample length in bytes (read/write)
        /// </param>
        /// <param name="sampleFormatType">
        /// The audio format typr (read only)
        /// </param>
        /// <param name="pFormat">
        /// WAVEFORMATEX buffer pointer. The type library version of this function cannot be used for MixAudioSample(). Use pFormat property instead (read only)
        /// </param>
        /// <param name="sampleStartTime">
        /// sampleStartTime (read only)
        /// </param>
        /// <param name="sampleStopTime">
        /// sampleStopTime (read only)
        /// </param>
        public virtual bool MixAudioSamples(int pSampleBuffer, int sampleBufferSize, int sampleDataLength, Vidgrab_NET.TxFormatType sampleFormatType, int pFormat, double sampleStartTime, double sampleStopTime)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MixAudioSamples", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Both pointer arguments are passed to the native control as plain integers, with no
            // marshalling or pinning here. The caller must keep the sample buffer and the format
            // block at fixed addresses until this call returns. sampleDataLength goes in by value,
            // so any length the native side writes back is not visible to the caller.
            bool retVal = this.ocx.MixAudioSamples(pSampleBuffer, sampleBufferSize, sampleDataLength, sampleFormatType, pFormat, sampleStartTime, sampleStopTime);
            return retVal;
        }
        
        /// <summary>
        /// Returns the number of display monitors.
        /// </summary>
        public virtual int MonitorsCount()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MonitorsCount", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Monitor indexes used elsewhere should stay below this count. The count is read fresh
            // on each call, so it changes when displays are added or removed.
            int retVal = this.ocx.MonitorsCount();
            return retVal;
        }
        
        /// <summary>
        /// Returns the motion value for a specified cell after CheckMotion.
        /// </summary>
        /// <param name="x">
        /// 1 to MotionDeterctor.SetGridSize
        /// </param>
        /// <param name="y">
        /// 1 to MotionDeterctor.SetGridSize
        /// </param>
        public virtual double MotionDetector_CellMotionRatio(int x, int y)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MotionDetector_CellMotionRatio", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The native result is converted to double explicitly. This keeps the wrapper's
            // signature fixed even if the interop return type differs.
            double retVal = ((double)(this.ocx.MotionDetector_CellMotionRatio(x, y)));
            return retVal;
        }
        
        /// <summary>
        /// Returns the primary or secondary color intensity for a particular cell.
        /// </summary>
        /// <param name="rGBSelector">
        /// Primary or secondary color selector.
        /// </param>
        /// <param name="x">
        /// cell indexes X
        /// </param>
        /// <param name="y">
        /// cell indexes Y
        /// </param>
        public virtual int MotionDetector_CellColorIntensity(Vidgrab_NET.TxRGBSelector rGBSelector, int x, int y)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MotionDetector_CellColorIntensity", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The selector picks the primary or the secondary colour. The cell indexes use the
            // same grid coordinates as the other per-cell methods.
            int retVal = this.ocx.MotionDetector_CellColorIntensity(rGBSelector, x, y);
            return retVal;
        }
        
        /// <summary>
        /// Returns a 2 dimensional array of user number grid values as string.
        /// </summary>
        public virtual string MotionDetector_Get2DTextGrid()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MotionDetector_Get2DTextGrid", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The string is built by the native control. Its layout follows the current grid size,
            // so parse it only after MotionDetector_SetGridSize has run.
            string retVal = this.ocx.MotionDetector_Get2DTextGrid();
            return retVal;
        }
        
        /// <summary>
        /// Returns a 2 dimensional array of scaled motion values as string.
        /// </summary>
        public virtual string MotionDetector_Get2DTextMotion()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MotionDetector_Get2DTextMotion", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Values reflect the most recent motion check. Before any check has run, the content
            // is whatever the native control reports.
            string retVal = this.ocx.MotionDetector_Get2DTextMotion();
            return retVal;
        }
        
        /// <summary>
        /// Returns the primary or secondary color intensity for the entire image.
        /// </summary>
        /// <param name="rGBSelector">
        /// Primary or secondary color selector.
        /// </param>
        public virtual int MotionDetector_GlobalColorIntensity(Vidgrab_NET.TxRGBSelector rGBSelector)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MotionDetector_GlobalColorIntensity", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The result covers the whole image rather than a single cell, so it is not affected
            // by the grid size.
            int retVal = this.ocx.MotionDetector_GlobalColorIntensity(rGBSelector);
            return retVal;
        }
        
        /// <summary>
        /// Returns motion detector cell location.
        /// </summary>
        /// <param name="x">
        /// 1 to MotionDeterctor.SetGridSize
        /// </param>
        /// <param name="y">
        /// 1 to MotionDeterctor.SetGridSize
        /// </param>
        /// <param name="xLocation">
        /// Resulting Left position in pixels image index.
        /// </param>
        /// <param name="yLocation">
        /// Resulting Top position in pixels image index.
        /// </param>
        public virtual bool MotionDetector_GetCellLocation(int x, int y, ref int xLocation, ref int yLocation)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MotionDetector_GetCellLocation", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // xLocation and yLocation are written by the native control only. Their incoming
            // values are ignored. Read them only when the call returns true, since they may be
            // left unchanged on failure.
            bool retVal = this.ocx.MotionDetector_GetCellLocation(x, y, ref xLocation, ref yLocation);
            return retVal;
        }
        
        /// <summary>
        /// Returns the motion sensitivity value of a particular cell.
        /// </summary>
        /// <param name="x">
        /// 1 to MotionDeterctor.SetGridSize
        /// </param>
        /// <param name="y">
        /// 1 to MotionDeterctor.SetGridSize
        /// </param>
        /// <param name="param3">
        /// Sensitivity value from 1 to 255
        /// </param>
        public virtual bool MotionDetector_GetCellSensitivity(int x, int y, ref int param3)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MotionDetector_GetCellSensitivity", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // param3 receives the sensitivity. As with the other ref outputs, trust it only when
            // the call returns true.
            bool retVal = this.ocx.MotionDetector_GetCellSensitivity(x, y, ref param3);
            return retVal;
        }
        
        /// <summary>
        /// Returns motion detector cell size in pixels.
        /// </summary>
        /// <param name="xSize">
        /// Cell size in X pixels.
        /// </param>
        /// <param name="ySize">
        /// Cell size in Y pixels.
        /// </param>
        public virtual bool MotionDetector_GetCellSize(ref int xSize, ref int ySize)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MotionDetector_GetCellSize", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Both sizes come back through ref. They change whenever the grid size or the video
            // size changes, so read them after those are set.
            bool retVal = this.ocx.MotionDetector_GetCellSize(ref xSize, ref ySize);
            return retVal;
        }
        
        /// <summary>
        /// The sensitivity value can be set during OnBufferedFrame eventbody.
        /// </summary>
        /// <param name="x">
        /// 1 to MotionDeterctor.SetGridSize
        /// </param>
        /// <param name="y">
        /// 1 to MotionDeterctor.SetGridSize
        /// </param>
        /// <param name="param3">
        /// Sensitivity value from 1 to 255.
        /// </param>
        public virtual bool MotionDetector_SetCellSensitivity(int x, int y, int param3)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MotionDetector_SetCellSensitivity", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // A false result means the native control rejected the cell or the value. A
            // sensitivity outside the documented range is not clamped here.
            bool retVal = this.ocx.MotionDetector_SetCellSensitivity(x, y, param3);
            return retVal;
        }
        
        /// <summary>
        /// Sets the number of detection gridcells to use.
        /// </summary>
        /// <param name="x">
        /// Number of columns.
        /// </param>
        /// <param name="y">
        /// Number of rows.
        /// </param>
        public virtual void MotionDetector_SetGridSize(int x, int y)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MotionDetector_SetGridSize", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Changing the grid changes the valid cell coordinates for every per-cell method
            // above. Set it before reading or writing cell data.
            this.ocx.MotionDetector_SetGridSize(x, y);
        }
        
        /// <summary>
        /// Changes the global detection sensitivity by value percentage.
        /// </summary>
        /// <param name="value">
        /// Sensitivity value from 1 to 100.
        /// </param>
        public virtual void MotionDetector_GloballyIncOrDecSensitivity(int value)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MotionDetector_GloballyIncOrDecSensitivity", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The value is a percentage step applied to every cell's existing sensitivity. It does
            // not set an absolute level.
            this.ocx.MotionDetector_GloballyIncOrDecSensitivity(value);
        }
        
        /// <summary>
        /// Sets the global sensitivity value for all cells.
        /// </summary>
        /// <param name="value">
        /// Sensitivity value from 1 to 255.
        /// </param>
        public virtual void MotionDetector_ResetGlobalSensitivity(int value)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MotionDetector_ResetGlobalSensitivity", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // This overwrites every cell's individual sensitivity with one value, including any
            // set earlier through MotionDetector_SetCellSensitivity.
            this.ocx.MotionDetector_ResetGlobalSensitivity(value);
        }
        
        /// <summary>
        /// Returns the tuner mode, analog or digital.
        /// </summary>
        public virtual Vidgrab_NET.TxTunerMode GetTunerMode()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetTunerMode", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Read this back after SetTunerMode to confirm the mode the native control actually
            // applied.
            Vidgrab_NET.TxTunerMode retVal = this.ocx.GetTunerMode();
            return retVal;
        }
        
        /// <summary>
        /// Returns a numeric ID unique for the assigned video device.
        /// </summary>
        public virtual int GetUniqueID()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetUniqueID", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The ID belongs to the currently assigned device. It changes when another device is
            // selected.
            int retVal = this.ocx.GetUniqueID();
            return retVal;
        }
        
        /// <summary>
        /// Returns current VCR View timing mode. True = Horizontal locking is active. False = Frame locking is active.
        /// </summary>
        public virtual bool GetVCRHorizontalLocking()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetVCRHorizontalLocking", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // This reports the mode last applied through SetVCRHorizontalLocking, or the native
            // default if that was never called.
            bool retVal = this.ocx.GetVCRHorizontalLocking();
            return retVal;
        }
        
        /// <summary>
        /// Returns the currrent video compressor name for recording only.
        /// </summary>
        public virtual string GetVideoCompressorName()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetVideoCompressorName", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // This name applies to recording only. Preview does not use the compressor.
            string retVal = this.ocx.GetVideoCompressorName();
            return retVal;
        }
        
        /// <summary>
        /// Returns a string containing all the available video compressor names- per machine.
        /// </summary>
        public virtual string GetVideoCompressors()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetVideoCompressors", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The list order defines the compressorIndex values used by
            // LoadCompressorSettingsFromDataString and LoadCompressorSettingsFromTextFile.
            string retVal = this.ocx.GetVideoCompressors();
            return retVal;
        }
        
        /// <summary>
        /// Returns the total count of installed video compressors on machine.
        /// </summary>
        public virtual int GetVideoCompressorsCount()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetVideoCompressorsCount", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Valid compressor indexes run from 0 to this count minus one, assuming the list is
            // zero-based like the other native lists.
            int retVal = this.ocx.GetVideoCompressorsCount();
            return retVal;
        }
        
        /// <summary>
        /// Returns a comma delimited string of names of video capture devices attached to this machine.
        /// </summary>
        public virtual string GetVideoDevices()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetVideoDevices", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Device names can contain characters that clash with the delimiter, so split
            // carefully. Where an exact match matters, use indexes from GetVideoDevicesCount.
            string retVal = this.ocx.GetVideoDevices();
            return retVal;
        }
        
        /// <summary>
        /// Returns a comma delimited string of ID's of video capture devices attached to this machine. Only newer drivers implement this serial ID- older/generic cameras return 0.
        /// </summary>
        public virtual string GetVideoDevicesId()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetVideoDevicesId", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Entries line up with GetVideoDevices by position. An entry of 0 means the driver
            // supplies no ID, so several devices can share the same value.
            string retVal = this.ocx.GetVideoDevicesId();
            return retVal;
        }
        
        /// <summary>
        /// Returns the total count of attached video capture devices attached to this machine.
        /// </summary>
        public virtual int GetVideoDevicesCount()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetVideoDevicesCount", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The count is taken at call time. Devices plugged in or removed afterwards make
            // earlier indexes stale.
            int retVal = this.ocx.GetVideoDevicesCount();
            return retVal;
        }
        
        /// <summary>
        /// Returns the list of video formats for current video input or video crossbar device.
        /// </summary>
        public virtual string GetVideoFormats()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetVideoFormats", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The list depends on the selected input or crossbar. Query it again after changing
            // either one.
            string retVal = this.ocx.GetVideoFormats();
            return retVal;
        }
        
        /// <summary>
        /// Return count of valid formats- unchecked driver support.
        /// </summary>
        public virtual int GetVideoFormatsCount()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetVideoFormatsCount", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The count is not checked against driver support, so an index below it can still be
            // refused by the device.
            int retVal = this.ocx.GetVideoFormatsCount();
            return retVal;
        }
        
        /// <summary>
        /// Returns a string containing all the video inputs to the current video capture device. Please note: an input pin is not the same as a physical BNC video input. See help for a description of the differences.
        /// </summary>
        public virtual string GetVideoInputs()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetVideoInputs", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Input pins differ from physical connectors, so this count may not match the jacks on
            // the hardware.
            string retVal = this.ocx.GetVideoInputs();
            return retVal;
        }
        
        /// <summary>
        /// Returns a count of video inputs to the current video capture device. Please note: an input pin is not the same as a physical BNC video input. See help for a description of the differences.
        /// </summary>
        public virtual int GetVideoInputsCount()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetVideoInputsCount", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The count is for the current device only. Query it again after switching devices.
            int retVal = this.ocx.GetVideoInputsCount();
            return retVal;
        }
        
        /// <summary>
        /// Returns the video device name of the current video capture device.
        /// </summary>
        public virtual string GetVideoDeviceName()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetVideoDeviceName", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // This returns the device currently in use, which may differ from the first entry of
            // GetVideoDevices.
            string retVal = this.ocx.GetVideoDeviceName();
            return retVal;
        }
        
        /// <summary>
        /// Returns a string containing all the available video sizes.
        /// </summary>
        public virtual string GetVideoSizes()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetVideoSizes", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Sizes depend on the current device and format. Query again after changing either.
            string retVal = this.ocx.GetVideoSizes();
            return retVal;
        }
        
        /// <summary>
        /// Return count of available video size combinations.
        /// </summary>
        public virtual int GetVideoSizesCount()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetVideoSizesCount", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The count matches the entries in GetVideoSizes for the same device and format.
            int retVal = this.ocx.GetVideoSizesCount();
            return retVal;
        }
        
        /// <summary>
        /// Returns the current video height of the video device.
        /// </summary>
        public virtual int GetVideoHeight()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetVideoHeight", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // This is the raw device height, not corrected for aspect ratio.
            int retVal = this.ocx.GetVideoHeight();
            return retVal;
        }
        
        /// <summary>
        /// Returns the current video height of the video device taking into consideration the videoAspectH and videoAspectV properties.
        /// </summary>
        public virtual int GetVideoHeight_PreferredAspectRatio()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetVideoHeight_PreferredAspectRatio", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Example: an aspect setting of 16:9 at a width of 640 would give a height of 360. The
            // exact rounding is decided by the native control.
            int retVal = this.ocx.GetVideoHeight_PreferredAspectRatio();
            return retVal;
        }
        
        /// <summary>
        /// Returns the current video width of the video device.
        /// </summary>
        public virtual int GetVideoWidth()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetVideoWidth", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // This is the raw device width, before any aspect correction.
            int retVal = this.ocx.GetVideoWidth();
            return retVal;
        }
        
        /// <summary>
        /// Returns the current video width of the video device taking into consideration the videoAspectH and videoAspectV properties.
        /// </summary>
        public virtual int GetVideoWidth_PreferredAspectRatio()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetVideoWidth_PreferredAspectRatio", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // This is the width corrected by the aspect properties, so it can differ from
            // GetVideoWidth even at the same video size.
            int retVal = this.ocx.GetVideoWidth_PreferredAspectRatio();
            return retVal;
        }
        
        /// <summary>
        /// Returns a comma delimited string containing all the video sources for the current video capture device.
        /// </summary>
        public virtual string GetVideoSources()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetVideoSources", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Sources belong to the current capture device. The list changes when the device
            // changes.
            string retVal = this.ocx.GetVideoSources();
            return retVal;
        }
        
        /// <summary>
        /// Returns the count of video sources for the current video capture device.
        /// </summary>
        public virtual int GetVideoSourcesCount()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetVideoSourcesCount", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The count matches the entries in GetVideoSources.
            int retVal = this.ocx.GetVideoSourcesCount();
            return retVal;
        }

        /// <summary>
        /// Returns a comma delimited string containing all the video subtypes for the current video capture device.
        /// </summary>
        public virtual string GetVideoSubtypes()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetVideoSubtypes", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Subtypes belong to the current capture device. Query again after switching devices.
            string retVal = this.ocx.GetVideoSubtypes();
            return retVal;
        }
        
        /// <summary>
        /// Returns the count of video subtypes for the current video capture device.
        /// </summary>
        public virtual int GetVideoSubtypesCount()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetVideoSubtypesCount", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The count matches the entries in GetVideoSubtypes.
            int retVal = this.ocx.GetVideoSubtypesCount();
            return retVal;
        }
        
        /// <summary>
        /// Sets output audio balance for the line out audio jack.
        /// </summary>
        /// <param name="value">
        /// Maximum speaker balance value-10,000. Minimum-2. Default=5000
        /// </param>
        public virtual void SetAudioBalance(int value)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetAudioBalance", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Out-of-range values are not clamped here. The native control decides how to handle
            // them.
            this.ocx.SetAudioBalance(value);
        }
        
        /// <summary>
        /// Sets input audio balance for an internal or external audio recording.
        /// </summary>
        /// <param name="value">
        /// Maximum input balance value-10,000. Minimum-2. Default=5000
        /// </param>
        public virtual void SetAudioInputBalance(int value)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetAudioInputBalance", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // This affects the audio being recorded, not playback, unlike SetAudioBalance.
            this.ocx.SetAudioInputBalance(value);
        }
        
        /// <summary>
        /// Sets microphone volume- not to be confused with speaker line out volume. Min=0 Max=100
        /// </summary>
        public virtual void SetAudioInputLevel(int value)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetAudioInputLevel", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Values outside 0..100 are passed through unchanged.
            this.ocx.SetAudioInputLevel(value);
        }
        
        /// <summary>
        /// Sets audio input recording format to mono or stereo. Mono will use less drive space.
        /// </summary>
        /// <param name="value">
        ///  True=mono. False=stereo.
        /// </param>
        public virtual void SetAudioInputMono(bool value)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetAudioInputMono", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Set this before recording starts. A channel change during a recording is up to the
            // native control.
            this.ocx.SetAudioInputMono(value);
        }
        
        /// <summary>
        /// Sets the general volume control for the audio line out.
        /// </summary>
        public virtual void SetAudioVolume(int value)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetAudioVolume", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // This affects line-out playback only. The recording level is set through
            // SetAudioInputLevel.
            this.ocx.SetAudioVolume(value);
        }
        
        /// <summary>
        /// Sets the internal write buffer count for writing to the output file. Use this only if you have problems recording large files or file sizes above 4GB.
        /// </summary>
        /// <param name="value">
        /// Number of internal buffers to use for file writting. More are slower but have a better chance of not dropping the frame. Frame memory is not increased. 
        /// </param>
        public virtual void SetBufferCount(int value)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetBufferCount", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Set this before recording starts so that the native control can allocate the
            // buffers.
            this.ocx.SetBufferCount(value);
        }
        
        /// <summary>
        /// Effectively pauses the recording.
        /// </summary>
        public virtual void SetHoldRecording(bool value)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetHoldRecording", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // true holds and false resumes. The recording file stays open in between.
            this.ocx.SetHoldRecording(value);
        }
        
        public virtual void SetMpegStreamType(Vidgrab_NET.TxMpegStreamType value)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetMpegStreamType", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The stream type enum is forwarded unchanged. It takes effect on the next recording.
            this.ocx.SetMpegStreamType(value);
        }
        
        /// <summary>
        /// Sets the index of the current file in the playlist to play.
        /// </summary>
        public virtual void SetPlaylistIndex(int value)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetPlaylistIndex", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The index is not checked against the playlist length here.
            this.ocx.SetPlaylistIndex(value);
        }
        
        /// <summary>
        /// Changes the playback speed.
        /// </summary>
        /// <param name="value">
        /// Example: 100 at normal speed, 50 at half speed, 200 at double speed.
        /// </param>
        public virtual void SetPlayerDuration(double value)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetPlayerDuration", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Example: a value of 50 plays a 10-second clip over about 20 seconds.
            this.ocx.SetPlayerDuration(value);
        }
        
        /// <summary>
        /// Sets the position to play/seek in frame numbers for AVI files only. E.G. 3 frames in units = 3 fframes in the file.
        /// </summary>
        public virtual void SetPlayerFramePosition(double value)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetPlayerFramePosition", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Example: a value of 3 seeks to the fourth frame if frames count from 0. Only AVI
            // files support frame units.
            this.ocx.SetPlayerFramePosition(value);
        }
        
        /// <summary>
        /// Sets the position to play/seek in seconds for AVI or ASF files.
        /// </summary>
        public virtual void SetPlayerTimePosition(double value)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetPlayerTimePosition", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Fractional seconds are passed through, so 1.5 seeks to a point halfway through the
            // second second.
            this.ocx.SetPlayerTimePosition(value);
        }
        
        /// <summary>
        /// Sets the number of frames to capture that occured before the capture started.
        /// </summary>
        public virtual void SetRecordingBacktimedFramesCount(int value)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetRecordingBacktimedFramesCount", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // A larger count makes the native control hold more earlier frames in memory before
            // recording starts.
            this.ocx.SetRecordingBacktimedFramesCount(value);
        }
        
        /// <summary>
        /// Controls if internal buffering for re-encoding to file is allowed or not. CaptureMode reencode to file requires its own internal buffer per device and hence a larger amount of memory usage.  Disable it here if you need to.
        /// </summary>
        public virtual void SetRecordingCanPause(bool value)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetRecordingCanPause", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Turning this off saves memory per device, but it also rules out pausing for
            // re-encode capture.
            this.ocx.SetRecordingCanPause(value);
        }
        
        /// <summary>
        /// Sets the frame number to start re-encoding at for reencodeToFileStart().
        /// </summary>
        public virtual void SetReencodingStartFrame(double value)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetReencodingStartFrame", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // This must be set before reencodeToFileStart is called. A frame start and a time
            // start are two separate ways to set the same start point.
            this.ocx.SetReencodingStartFrame(value);
        }
        
        /// <summary>
        /// Sets the frame time to start re-encoding at for reencodeToFileStart().
        /// </summary>
        public virtual void SetReencodingStartTime(double value)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetReencodingStartTime", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The value is in seconds, matching SetPlayerTimePosition.
            this.ocx.SetReencodingStartTime(value);
        }
        
        /// <summary>
        /// Sets the frame number to stop re-encoding at for reencodeToFileStart(). 0= continue to end of buffer.
        /// </summary>
        public virtual void SetReencodingStopFrame(double value)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetReencodingStopFrame", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // It must lie after the start frame to produce any output, unless it is 0, which means
            // the end of the buffer.
            this.ocx.SetReencodingStopFrame(value);
        }
        
        /// <summary>
        /// Sets the frame time to stop re-encoding at for reencodeToFileStart(). 0= continue to end of buffer.
        /// </summary>
        public virtual void SetReencodingStopTime(double value)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetReencodingStopTime", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // A value of 0 means run to the end of the buffer, as with the stop frame.
            this.ocx.SetReencodingStopTime(value);
        }
        
        /// <summary>
        /// Sets the dv subunit index that we will control from our dv bus controller class. Doesn't generally need to be used.
        /// </summary>
        public virtual void SetSendToDV_DeviceIndex(int value)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetSendToDV_DeviceIndex", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The index is forwarded unchanged.
            this.ocx.SetSendToDV_DeviceIndex(value);
        }
        
        /// <summary>
        /// Sets output audio balance for the onboard internal low power 1-2 watt flat speaker or the VGA monitor speaker. Control only works if function is supported by onboard TV tuner. Check cTVSpeaker_IsSupported() first. Alternatively use cAudio_SetBalance for speaker or line out volume balance control.
        /// </summary>
        /// <param name="value">
        /// Maximum speaker balance value-10,000. Minimum-2. Default=5000
        /// </param>
        public virtual void SetSpeakerBalance(int value)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetSpeakerBalance", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Check support first, because an unsupported tuner ignores the value or fails in
            // native code.
            this.ocx.SetSpeakerBalance(value);
        }
        
        /// <summary>
        /// Sets the integrated speaker output level for TVTuner devices or VGA Monitor speakers. Control only works if function is supported by onboard tuner
        /// </summary>
        /// <param name="value">
        /// Native value to set
        /// </param>
        public virtual void SetSpeakerVolume(int value)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetSpeakerVolume", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The value is in the native unit of the tuner and is not scaled here.
            this.ocx.SetSpeakerVolume(value);
        }
        
        /// <summary>
        /// Sets the current TV channel for TVTuner devices. For digital tuners, major/minor channels take the format of 123_456 where 123 is the major channel and 456 is the minor channel.  For antenna air broadcasts it would typically be 7_0 for channel 7 or 9_1 for channel 9. Note: For VideoBasic developers, the input value is automatically treated as a DOUBLE so you don't have to worry.
        /// </summary>
        /// <param name="value">
        /// Actual TV channel
        /// </param>
        public virtual void SetTVChannel(int value)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetTVChannel", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The value is passed as an int, unchanged.
            this.ocx.SetTVChannel(value);
        }
        
        /// <summary>
        /// Sets the country code for TV tuners. Note: For VideoBasic developers, the input value is automatically treated as a DOUBLE so you don't have to worry.
        /// </summary>
        /// <param name="value">
        /// For North American countries is 1 (aka the country calling code). Consult tvinput.inf for othe country codes
        /// </param>
        public virtual void SetTVCountryCode(int value)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetTVCountryCode", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The country code determines how channel numbers map to frequencies, so set it before
            // SetTVChannel.
            this.ocx.SetTVCountryCode(value);
        }
        
        /// <summary>
        /// Sets the tuner input to RF or composite for TV tuner devices. Used in conjuntion with cTVTuner_Mode setting. Composite is currently experimental and seldom used.
        /// </summary>
        /// <param name="value">
        /// RF or Composite
        /// </param>
        public virtual void SetTVTunerInputType(Vidgrab_NET.TxTunerInputType value)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetTVTunerInputType", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Set this together with the tuner mode before changing channels.
            this.ocx.SetTVTunerInputType(value);
        }
        
        /// <summary>
        /// Sets the tuner mode, analog or digital. This must be set before any of the tuner settings are accessed.
        /// </summary>
        public virtual void SetTunerMode(Vidgrab_NET.TxTunerMode value)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetTunerMode", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // This must come first in any tuner setup. Tuner calls made before it may act on the
            // wrong mode.
            this.ocx.SetTunerMode(value);
        }
        
        /// <summary>
        /// True = Horizontal locking is active for precision frame capturing from an attached VCR. False = Frame locking is active
        /// </summary>
        public virtual void SetVCRHorizontalLocking(bool value)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetVCRHorizontalLocking", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // This takes effect on later captures. The current setting can be read back with
            // GetVCRHorizontalLocking.
            this.ocx.SetVCRHorizontalLocking(value);
        }

        public virtual void About()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("About", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // This opens the native control's own dialog, so it blocks until the user closes it.
            this.ocx.About();
        }
        
        /// <summary>
        /// Returns the format name in a string format for the analog video format index. Video format indexes are queried from the video source pin directly using GetVideoSourceInterface()
        /// </summary>
        public virtual int AnalogVideoStandardIndex(string param1)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AnalogVideoStandardIndex", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The string is forwarded unchanged. An unknown name gives whatever index the native
            // control returns.
            int retVal = this.ocx.AnalogVideoStandardIndex(param1);
            return retVal;
        }
        
        /// <summary>
        /// List allowed and disallowed clients, CIDR format netmask.
        /// </summary>
        public virtual string ASFStreaming_GetAuthorizationList()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ASFStreaming_GetAuthorizationList", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Each entry pairs an address with a CIDR mask and records whether it is allowed or
            // denied.
            string retVal = this.ocx.ASFStreaming_GetAuthorizationList();
            return retVal;
        }
        
        /// <summary>
        /// List clients currently connected to the stream optionally the client bandwidth in kbps.
        /// </summary>
        public virtual string ASFStreaming_GetConnectedClients()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ASFStreaming_GetConnectedClients", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The list is a snapshot taken at call time. Clients can connect or drop right after
            // it returns.
            string retVal = this.ocx.ASFStreaming_GetConnectedClients();
            return retVal;
        }
        
        /// <summary>
        /// Returns count of clients connected to the stream optionally whether the client is buffering or not.
        /// </summary>
        public virtual int ASFStreaming_GetConnectedClientsCount()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ASFStreaming_GetConnectedClientsCount", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The count can differ from the number of entries in an earlier GetConnectedClients
            // list, because clients come and go.
            int retVal = this.ocx.ASFStreaming_GetConnectedClientsCount();
            return retVal;
        }
        
        /// <summary>
        /// Reset all client authorizations
        /// </summary>
        public virtual bool ASFStreaming_ResetAuthorizations()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ASFStreaming_ResetAuthorizations", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // This clears every rule set through ASFStreaming_SetAuthorization. Afterwards, access
            // follows the native control's default.
            bool retVal = this.ocx.ASFStreaming_ResetAuthorizations();
            return retVal;
        }
        
        /// <summary>
        /// Set Authorization for allowed and disallowed clients. CIDR notation 255.255.255.255/0.
        /// </summary>
        /// <param name="allowed">
        /// Allowing or disallowing incoming client requests.
        /// </param>
        /// <param name="iP">
        /// Client IP address to authorize/disallow
        /// </param>
        /// <param name="mask">
        /// CIDR netmask in 255.255.255.255/31 notation.
        /// </param>
        public virtual bool ASFStreaming_SetAuthorization(bool allowed, string iP, string mask)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ASFStreaming_SetAuthorization", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.ocx.ASFStreaming_SetAuthorization(allowed, iP, mask);
            return retVal;
        }
    }
}
