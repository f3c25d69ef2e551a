/*
 * Exposes public virtual methods on the ActiveX host control that forward calls to the ocx field
 * and hand its results back to the caller. Every method takes the same two steps: it throws
 * AxHost.InvalidActiveXStateException when ocx is null, then calls the same-named member on ocx
 * with the arguments unchanged and returns its value. The ocx field is the only state these
 * methods share. Until it is assigned, every call fails with that exception rather than a
 * NullReferenceException. The wrappers do no validation, conversion or caching of their own, apart
 * from explicit casts to double on a few numeric results.
 */
#pragma warning disable 109   // disable the 'new keyword is not required' warning

namespace AxVidgrab_NET {
	public partial class AxVideoGrabberNET : global::System.Windows.Forms.AxHost {
		
		/// <summary>
		/// Virtual, like every method here, so a subclass can override it to add checks or logging
		/// around the forwarded call without changing callers.
		/// </summary>
		public virtual bool AssociateMultiplexedSlave(int inputNumber, int slaveUniqueID)
		{
			// This guard is repeated in every method. With no ocx there is nothing to call into,
			// so it throws the AxHost state exception instead of letting the dereference two lines
			// down raise a NullReferenceException.
			if ((ocx == null)) {
				// The exception gets this method's name and ActiveXInvokeKind.MethodInvoke. That
				// marks the failed access as a method call rather than a property get or set, so
				// the message names AssociateMultiplexedSlave.
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AssociateMultiplexedSlave", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			// Both integers reach ocx unchanged. The wrapper does no range check, so a negative
			// inputNumber is forwarded, and ocx alone decides the bool result.
			bool k = ocx.AssociateMultiplexedSlave(inputNumber, slaveUniqueID);
			return k;
		}
		
		/// <summary>
		/// param1 is passed straight through, including null or empty strings. The int from ocx is
		/// returned without interpretation, so callers must apply ocx's own convention for an entry
		/// it cannot find.
		/// </summary>
		public virtual int AudioCompressorIndex(string param1)
		{
			if ((ocx == null)) {
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AudioCompressorIndex", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int k = ocx.AudioCompressorIndex(param1);
			return k;
		}
		
		/// <summary>
		/// Same shape as AudioCompressorIndex but against a different ocx member. The index lookups
		/// share no state in this wrapper, so each one is an independent call.
		/// </summary>
		public virtual int AudioDeviceIndex(string param1)
		{
			if ((ocx == null)) {
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AudioDeviceIndex", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int k = ocx.AudioDeviceIndex(param1);
			return k;
		}
		
		/// <summary>
		/// Forwards param1 unchanged. Nothing here caches the result, so a repeated lookup always
		/// calls ocx again.
		/// </summary>
		public virtual int AudioRendererIndex(string param1)
		{
			if ((ocx == null)) {
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AudioRendererIndex", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int k = ocx.AudioRendererIndex(param1);
			return k;
		}
		
		/// <summary>
		/// Like the other index lookups, any exception thrown by ocx is not caught here and reaches
		/// the caller directly.
		/// </summary>
		public virtual int AudioInputIndex(string param1)
		{
			if ((ocx == null)) {
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AudioInputIndex", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int k = ocx.AudioInputIndex(param1);
			return k;
		}
		
		/// <summary>
		/// The enum value is forwarded without checking that it is a defined TxAVIInfoType member.
		/// A cast integer such as (TxAVIInfoType)999 compiles and would reach ocx as is.
		/// </summary>
		public virtual string AVIInfo2(string aVIFile, Vidgrab_NET.TxAVIInfoType aVIInfoType)
		{
			if ((ocx == null)) {
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AVIInfo2", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			// aVIFile goes to ocx as a plain path string. The wrapper neither checks that the file
			// exists nor normalizes the path.
			string k = ocx.AVIInfo2(aVIFile, aVIInfoType);
			return k;
		}
		
		/// <summary>
		/// headerAttribute is forwarded unchecked, as in AVIInfo2. The returned string is whatever
		/// ocx produces, possibly empty, with no parsing here.
		/// </summary>
		public virtual string AVIHeaderInfo(string aVIFile, Vidgrab_NET.TxHeaderAttribute headerAttribute)
		{
			if ((ocx == null)) {
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AVIHeaderInfo", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			string k = ocx.AVIHeaderInfo(aVIFile, headerAttribute);
			return k;
		}
		
		/// <summary>
		/// CameraControlValue, Auto, Default, Min, Max and Step each make a separate ocx call for
		/// the same setting. Describing one setting fully takes six calls, and nothing here keeps
		/// those results consistent if the device changes between them.
		/// </summary>
		public virtual int CameraControlValue(Vidgrab_NET.TxCameraControl setting)
		{
			if ((ocx == null)) {
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CameraControlValue", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int k = ocx.CameraControlValue(setting);
			return k;
		}
		
		/// <summary>
		/// Returns the bool from ocx directly. It does not change or store any setting in the
		/// wrapper.
		/// </summary>
		public virtual bool CameraControlAuto(Vidgrab_NET.TxCameraControl setting)
		{
			if ((ocx == null)) {
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CameraControlAuto", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			bool k = ocx.CameraControlAuto(setting);
			return k;
		}
		
		public virtual int CameraControlDefault(Vidgrab_NET.TxCameraControl setting)
		{
			if ((ocx == null)) {
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CameraControlDefault", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int k = ocx.CameraControlDefault(setting);
			return k;
		}
		
		/// <summary>
		/// Min, Max and Step come back as independent ints. The wrapper does not check that Min is
		/// at most Max or that Step is positive.
		/// </summary>
		public virtual int CameraControlMin(Vidgrab_NET.TxCameraControl setting)
		{
			if ((ocx == null)) {
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CameraControlMin", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int k = ocx.CameraControlMin(setting);
			return k;
		}
		
		public virtual int CameraControlMax(Vidgrab_NET.TxCameraControl setting)
		{
			if ((ocx == null)) {
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CameraControlMax", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int k = ocx.CameraControlMax(setting);
			return k;
		}
		
		public virtual int CameraControlStep(Vidgrab_NET.TxCameraControl setting)
		{
			if ((ocx == null)) {
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CameraControlStep", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int k = ocx.CameraControlStep(setting);
			return k;
		}
		
		/// <summary>
		/// The bool from ocx is returned as is. The wrapper adds no retry and changes no state of
		/// its own, so a false result leaves everything as ocx left it.
		/// </summary>
		public virtual bool Cancel()
		{
			if ((ocx == null)) {
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Cancel", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			bool k = ocx.Cancel();
			return k;
		}
		
		/// <summary>
		/// A query with no arguments; the answer comes entirely from ocx each time it is called.
		/// </summary>
		public virtual bool CanProcessMessages()
		{
			if ((ocx == null)) {
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CanProcessMessages", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			bool k = ocx.CanProcessMessages();
			return k;
		}
		
		/// <summary>
		/// dest and fileName are forwarded unchanged, including a null or empty fileName. Whether
		/// that is accepted depends on ocx and on the chosen destination.
		/// </summary>
		public virtual bool CaptureFrameTo(Vidgrab_NET.TxFrameCaptureDest dest, string fileName)
		{
			if ((ocx == null)) {
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CaptureFrameTo", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			bool k = ocx.CaptureFrameTo(dest, fileName);
			return k;
		}
		
		/// <summary>
		/// Differs from CaptureFrameTo only in which ocx member it calls. The wrapper handles both
		/// the same way, so any difference in timing or blocking lies in ocx.
		/// </summary>
		public virtual bool CaptureFrameSyncTo(Vidgrab_NET.TxFrameCaptureDest dest, string fileName)
		{
			if ((ocx == null)) {
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CaptureFrameSyncTo", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			bool k = ocx.CaptureFrameSyncTo(dest, fileName);
			return k;
		}
		
		/// <summary>
		/// No result is returned, so the caller learns of a failure only through an exception
		/// raised by the ocx call.
		/// </summary>
		public virtual void ClearHeaderAttributes()
		{
			if ((ocx == null)) {
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ClearHeaderAttributes", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.ClearHeaderAttributes();
		}
		
		/// <summary>
		/// Void, like ClearHeaderAttributes. This wrapper does not clear any of its own fields, and
		/// ocx stays assigned afterwards.
		/// </summary>
		public virtual void ClosePlayer()
		{
			if ((ocx == null)) {
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ClosePlayer", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.ClosePlayer();
		}
		
		/// <summary>
		/// Takes no arguments and returns nothing. The call only passes the request on to ocx.
		/// </summary>
		public virtual void ContinueProcessing()
		{
			if ((ocx == null)) {
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ContinueProcessing", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.ContinueProcessing();
		}
		
		/// <summary>
		/// All nine arguments are forwarded positionally with no range checks. Swapping srcWidth
		/// and srcHeight, or passing 0 for destWidth, compiles and reaches ocx unchanged.
		/// </summary>
		public virtual int GetLastFrameAsHBITMAP(int bufferIndex, bool withOverlays, int srcLeftLocation, int srcTopLocation, int srcWidth, int srcHeight, int destWidth, int destHeight, int bitmapColorBitCount)
		{
			if ((ocx == null)) {
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetLastFrameAsHBITMAP", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			// The int result is handed back as a plain number. The wrapper does not wrap it in a
			// managed object or release anything it refers to.
			int k = ocx.GetLastFrameAsHBITMAP(bufferIndex, withOverlays, srcLeftLocation, srcTopLocation, srcWidth, srcHeight, destWidth, destHeight, bitmapColorBitCount);
			return k;
		}
		
		/// <summary>
		/// Returns the bool from ocx and takes no file name, so any target path must already be
		/// configured through other members.
		/// </summary>
		public virtual bool CreatePreallocCapFile()
		{
			if ((ocx == null)) {
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CreatePreallocCapFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			bool k = ocx.CreatePreallocCapFile();
			return k;
		}
		
		/// <summary>
		/// titleNumber and the enum are forwarded unchecked.
		/// </summary>
		public virtual double DVDInfo(string dVDRootDirectory, Vidgrab_NET.TxDVDInfoType dVDInfoType, int titleNumber)
		{
			if ((ocx == null)) {
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DVDInfo", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			// The explicit cast makes the result a double whatever numeric type ocx returns. It
			// changes nothing if the value is already a double.
			double k = ((double)(ocx.DVDInfo(dVDRootDirectory, dVDInfoType, titleNumber)));
			return k;
		}
		
		/// <summary>
		/// The four ints go in left, top, width, height order. Nothing here checks that width or
		/// height is positive, so a call with width -1 is forwarded as is.
		/// </summary>
		public virtual void Display_SetLocation(int windowLeft, int windowTop, int windowWidth, int windowHeight)
		{
			if ((ocx == null)) {
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Display_SetLocation", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.Display_SetLocation(windowLeft, windowTop, windowWidth, windowHeight);
		}
		
		/// <summary>
		/// Does not set ocx to null. After this returns, the null guard in the other methods still
		/// passes, and later calls go to the same ocx object.
		/// </summary>
		public virtual void DestroyComponent()
		{
			if ((ocx == null)) {
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DestroyComponent", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.DestroyComponent();
		}
		
		/// <summary>
		/// Same argument order as Display_SetLocation but a separate ocx member. Positioning one
		/// display does not move the other through this wrapper.
		/// </summary>
		public virtual void DualDisplay_SetLocation(int windowLeft, int windowTop, int windowWidth, int windowHeight)
		{
			if ((ocx == null)) {
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DualDisplay_SetLocation", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.DualDisplay_SetLocation(windowLeft, windowTop, windowWidth, windowHeight);
		}
		
		/// <summary>
		/// The two colour parameters differ in type: transparentColorValue is uint while
		/// chromaKeyRGBColor is int. A value like 0xFF000000 (4278190080) fits the uint but exceeds
		/// int.MaxValue (2147483647), so it needs an unchecked cast for the int parameter.
		/// </summary>
		public virtual bool DrawBitmapOverFrame(int bitmapHandle, bool stretched, int leftLocation, int topLocation, int bmWidth, int bmHeight, bool transparent, bool useTransparentColor, uint transparentColorValue, bool alphaBlend, int alphaBlendValue, bool chromaKey, int chromaKeyRGBColor, int chromaKeyLeewayPercent)
		{
			if ((ocx == null)) {
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DrawBitmapOverFrame", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			// Fourteen arguments are passed positionally. Adjacent ints such as leftLocation and
			// topLocation, or bmWidth and bmHeight, can be swapped without a compile error, and
			// the wrapper does not detect it.
			bool k = ocx.DrawBitmapOverFrame(bitmapHandle, stretched, leftLocation, topLocation, bmWidth, bmHeight, transparent, useTransparentColor, transparentColorValue, alphaBlend, alphaBlendValue, chromaKey, chromaKeyRGBColor, chromaKeyLeewayPercent);
			return k;
		}
		
		/// <summary>
		/// Returns only a bool. Any list this call builds is not exposed by this method.
		/// </summary>
		public virtual bool EnumerateWindows()
		{
			if ((ocx == null)) {
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("EnumerateWindows", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			bool k = ocx.EnumerateWindows();
			return k;
		}
		
		/// <summary>
		/// The level is returned as an int straight from ocx, with no scaling or clamping here.
		/// </summary>
		public virtual int GetAudioInputLevel()
		{
			if ((ocx == null)) {
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetAudioInputLevel", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int k = ocx.GetAudioInputLevel();
			return k;
		}
		
		public virtual bool GetAudioInputMono()
		{
			if ((ocx == null)) {
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetAudioInputMono", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			bool k = ocx.GetAudioInputMono();
			return k;
		}
		
		/// <summary>
		/// The string is returned unparsed, so its format and separators come from ocx.
		/// GetAudioInputsCount is a separate call, and nothing guarantees the count still matches
		/// this string if inputs change between the two calls.
		/// </summary>
		public virtual string GetAudioInputs()
		{
			if ((ocx == null)) {
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetAudioInputs", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			string k = ocx.GetAudioInputs();
			return k;
		}
		
		/// <summary>
		/// Paired with GetAudioInputs by name only; the two calls are independent and are not made
		/// together.
		/// </summary>
		public virtual int GetAudioInputsCount()
		{
			if ((ocx == null)) {
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetAudioInputsCount", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int k = ocx.GetAudioInputsCount();
			return k;
		}
		
		public virtual string GetAudioDeviceName()
		{
			if ((ocx == null)) {
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetAudioDeviceName", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			string k = ocx.GetAudioDeviceName();
			return k;
		}
		
		/// <summary>
		/// Returned as one string with no splitting; callers parse it according to ocx's format.
		/// </summary>
		public virtual string GetAudioFormats()
		{
			if ((ocx == null)) {
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetAudioFormats", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			string k = ocx.GetAudioFormats();
			return k;
		}
		
		public virtual string GetAudioRendererName()
		{
			if ((ocx == null)) {
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetAudioRendererName", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			string k = ocx.GetAudioRendererName();
			return k;
		}
		
		public virtual int GetAudioVolume()
		{
			if ((ocx == null)) {
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetAudioVolume", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int k = ocx.GetAudioVolume();
			return k;
		}
		
		/// <summary>
		/// A snapshot from ocx at the moment of the call. The value can change right after it
		/// returns.
		/// </summary>
		public virtual bool GetBusy()
		{
			if ((ocx == null)) {
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetBusy", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			bool k = ocx.GetBusy();
			return k;
		}
		
		/// <summary>
		/// YMax and XMax are read by two separate calls, so a caller needing both makes two round
		/// trips.
		/// </summary>
		public virtual int GetCropping_YMax()
		{
			if ((ocx == null)) {
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetCropping_YMax", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int k = ocx.GetCropping_YMax();
			return k;
		}
		
		public virtual int GetCropping_XMax()
		{
			if ((ocx == null)) {
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetCropping_XMax", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int k = ocx.GetCropping_XMax();
			return k;
		}
		
		/// <summary>
		/// The double cast works as in DVDInfo. A rate read while nothing runs is whatever ocx
		/// reports and is not replaced with a default here.
		/// </summary>
		public virtual double GetCurrentFrameRate()
		{
			if ((ocx == null)) {
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetCurrentFrameRate", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			double k = ((double)(ocx.GetCurrentFrameRate()));
			return k;
		}
		
		/// <summary>
		/// The enum value from ocx is returned without checking that it is a defined TxCurrentState
		/// member.
		/// </summary>
		public virtual Vidgrab_NET.TxCurrentState GetCurrentState()
		{
			if ((ocx == null)) {
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetCurrentState", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			Vidgrab_NET.TxCurrentState k = ocx.GetCurrentState();
			return k;
		}
		
		public virtual double GetDeliveredFrames()
		{
			if ((ocx == null)) {
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetDeliveredFrames", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			// Cast to double. Any integer up to 2^53 (9007199254740992) converts to double
			// exactly, so counts in that range lose nothing.
			double k = ((double)(ocx.GetDeliveredFrames()));
			return k;
		}
		
		public virtual string GetDirectShowFilters()
		{
			if ((ocx == null)) {
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetDirectShowFilters", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			string k = ocx.GetDirectShowFilters();
			return k;
		}
		
		public virtual int GetDirectShowFiltersCount()
		{
			if ((ocx == null)) {
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetDirectShowFiltersCount", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int k = ocx.GetDirectShowFiltersCount();
			return k;
		}
		
		/// <summary>
		/// This returns int while GetDeliveredFrames returns double, so dividing the two uses
		/// floating division: 3 dropped over 300.0 delivered gives 0.01, not the 0 that integer
		/// division would give.
		/// </summary>
		public virtual int GetDroppedFrameCount()
		{
			if ((ocx == null)) {
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetDroppedFrameCount", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int k = ocx.GetDroppedFrameCount();
			return k;
		}
		
		/// <summary>
		/// Like the other list getters, the string and GetAudioCompressorsCount come from separate,
		/// unsynchronized calls.
		/// </summary>
		public virtual string GetAudioCompressors()
		{
			if ((ocx == null)) {
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetAudioCompressors", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			string k = ocx.GetAudioCompressors();
			return k;
		}
		
		public virtual int GetAudioCompressorsCount()
		{
			if ((ocx == null)) {
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetAudioCompressorsCount", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int k = ocx.GetAudioCompressorsCount();
			return k;
		}
		
		public virtual string GetAudioDevices()
		{
			if ((ocx == null)) {
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetAudioDevices", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			string k = ocx.GetAudioDevices();
			return k;
		}
		
		public virtual int GetAudioDevicesCount()
		{
			if ((ocx == null)) {
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetAudioDevicesCount", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int k = ocx.GetAudioDevicesCount();
			return k;
		}
		
		public virtual string GetAudioRenderers()
		{
			if ((ocx == null)) {
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetAudioRenderers", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			string k = ocx.GetAudioRenderers();
			return k;
		}
		
		public virtual int GetAudioRenderersCount()
		{
			if ((ocx == null)) {
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetAudioRenderersCount", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int k = ocx.GetAudioRenderersCount();
			return k;
		}
		
		/// <summary>
		/// Returns the enum as ocx reports it. The wrapper performs no format conversion on any
		/// frame data.
		/// </summary>
		public virtual Vidgrab_NET.TxFrameGrabberRGBFormat GetFrameGrabberCurrentRGBFormat()
		{
			if ((ocx == null)) {
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetFrameGrabberCurrentRGBFormat", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			Vidgrab_NET.TxFrameGrabberRGBFormat k = ocx.GetFrameGrabberCurrentRGBFormat();
			return k;
		}
		
		public virtual bool GetHoldRecording()
		{
			if ((ocx == null)) {
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetHoldRecording", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			bool k = ocx.GetHoldRecording();
			return k;
		}
		
		/// <summary>
		/// Cast to double as in DVDInfo. No fallback is applied here if ocx reports 0.
		/// </summary>
		public virtual double GetImageRatio()
		{
			if ((ocx == null)) {
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetImageRatio", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			double k = ((double)(ocx.GetImageRatio()));
			return k;
		}
		
		public virtual bool GetInFrameProgressEvent()
		{
			if ((ocx == null)) {
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetInFrameProgressEvent", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			bool k = ocx.GetInFrameProgressEvent();
			return k;
		}
		
		public virtual bool GetIsAnalogVideoDecoderAvailable()
		{
			if ((ocx == null)) {
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetIsAnalogVideoDecoderAvailable", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			bool k = ocx.GetIsAnalogVideoDecoderAvailable();
			return k;
		}
		
		public virtual bool GetIsAudioCrossbarAvailable()
		{
			if ((ocx == null)) {
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetIsAudioCrossbarAvailable", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			bool k = ocx.GetIsAudioCrossbarAvailable();
			return k;
		}
		
		/// <summary>
		/// Returns TxTriState rather than bool, unlike the neighbouring availability getters.
		/// Callers must compare against its members instead of testing it as a boolean.
		/// </summary>
		public virtual Vidgrab_NET.TxTriState GetIsAudioInputBalanceAvailable()
		{
			if ((ocx == null)) {
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetIsAudioInputBalanceAvailable", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			Vidgrab_NET.TxTriState k = ocx.GetIsAudioInputBalanceAvailable();
			return k;
		}
		
		public virtual bool GetIsCameraControlAvailable()
		{
			if ((ocx == null)) {
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetIsCameraControlAvailable", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			bool k = ocx.GetIsCameraControlAvailable();
			return k;
		}
		
		public virtual bool GetIsDigitalVideoIn()
		{
			if ((ocx == null)) {
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetIsDigitalVideoIn", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			bool k = ocx.GetIsDigitalVideoIn();
			return k;
		}
		
		public virtual bool GetIsDVCommandAvailable()
		{
			if ((ocx == null)) {
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetIsDVCommandAvailable", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			bool k = ocx.GetIsDVCommandAvailable();
			return k;
		}
		
		public virtual bool GetIsHorizontalSyncLocked()
		{
			if ((ocx == null)) {
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetIsHorizontalSyncLocked", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			bool k = ocx.GetIsHorizontalSyncLocked();
			return k;
		}
		
		public virtual bool GetIsMpegStream()
		{
			if ((ocx == null)) {
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetIsMpegStream", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			bool k = ocx.GetIsMpegStream();
			return k;
		}
		
		/// <summary>
		/// Same TxTriState shape as GetIsAudioInputBalanceAvailable, read fresh from ocx on each
		/// call.
		/// </summary>
		public virtual Vidgrab_NET.TxTriState GetIsPlayerAudioStreamAvailable()
		{
			if ((ocx == null)) {
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetIsPlayerAudioStreamAvailable", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			Vidgrab_NET.TxTriState k = ocx.GetIsPlayerAudioStreamAvailable();
			return k;
		}
		
		/// <summary>
		/// Separate from the audio-stream query, so the two answers come from two calls and can
		/// reflect different moments.
		/// </summary>
		public virtual Vidgrab_NET.TxTriState GetIsPlayerVideoStreamAvailable()
		{
			if ((ocx == null)) {
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetIsPlayerVideoStreamAvailable", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			Vidgrab_NET.TxTriState k = ocx.GetIsPlayerVideoStreamAvailable();
			return k;
		}
		
		public virtual bool GetIsRecordingPaused()
		{
			if ((ocx == null)) {
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetIsRecordingPaused", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			bool k = ocx.GetIsRecordingPaused();
			return k;
		}
		
		/// <summary>
		/// Breaks the GetIs naming used by its neighbours but has the same shape: it returns the
		/// ocx bool unchanged.
		/// </summary>
		public virtual bool GetTimeCodeReaderAvailable()
		{
			if ((ocx == null)) {
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetTimeCodeReaderAvailable", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			bool k = ocx.GetTimeCodeReaderAvailable();
			return k;
		}
		
		public virtual bool GetIsTVAudioAvailable()
		{
			if ((ocx == null)) {
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetIsTVAudioAvailable", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			bool k = ocx.GetIsTVAudioAvailable();
			return k;
		}
		
		public virtual bool GetIsTVAutoTuneRunning()
		{
			if ((ocx == null)) {
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetIsTVAutoTuneRunning", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			bool k = ocx.GetIsTVAutoTuneRunning();
			return k;
		}
		
		public virtual bool GetIsTVTunerAvailable()
		{
			if ((ocx == null)) {
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetIsTVTunerAvailable", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			bool k = ocx.GetIsTVTunerAvailable();
			return k;
		}
		
		public virtual bool GetIsVideoControlAvailable()
		{
			if ((ocx == null)) {
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetIsVideoControlAvailable", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			bool k = ocx.GetIsVideoControlAvailable();
			return k;
		}
		
		public virtual bool GetIsVideoCrossbarAvailable()
		{
			if ((ocx == null)) {
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetIsVideoCrossbarAvailable", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			bool k = ocx.GetIsVideoCrossbarAvailable();
			return k;
		}
		
		public virtual bool GetIsVideoQualityAvailable()
		{
			if ((ocx == null)) {
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetIsVideoQualityAvailable", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			bool k = ocx.GetIsVideoQualityAvailable();
			return k;
		}
		
		public virtual bool GetIsVideoPortAvailable()
		{
			if ((ocx == null)) {
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetIsVideoPortAvailable", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			bool k = ocx.GetIsVideoPortAvailable();
			return k;
		}
		
		public virtual bool GetIsVideoInterlaced()
		{
			if ((ocx == null)) {
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetIsVideoInterlaced", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			bool k = ocx.GetIsVideoInterlaced();
			return k;
		}
		
		public virtual bool GetIsWDMVideoDriver()
		{
			if ((ocx == null)) {
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetIsWDMVideoDriver", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			bool k = ocx.GetIsWDMVideoDriver();
			return k;
		}
		
		/// <summary>
		/// The string comes straight from ocx. The wrapper neither checks that the named file
		/// exists nor turns an empty or null value into anything else.
		/// </summary>
		public virtual string GetLast_BurstFrameCapture_FileName()
		{
			if ((ocx == null)) {
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetLast_BurstFrameCapture_FileName", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			string k = ocx.GetLast_BurstFrameCapture_FileName();
			return k;
		}
		
		public virtual string GetLast_CaptureFrameTo_FileName()
		{
			if ((ocx == null)) {
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetLast_CaptureFrameTo_FileName", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			string k = ocx.GetLast_CaptureFrameTo_FileName();
			return k;
		}
		
		/// <summary>
		/// Like the other GetLast_ getters, this reads a name that ocx keeps. The wrapper stores no
		/// copy of it between calls.
		/// </summary>
		public virtual string GetLast_Recording_FileName()
		{
			if ((ocx == null)) {
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetLast_Recording_FileName", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			string k = ocx.GetLast_Recording_FileName();
			return k;
		}
		
		public virtual string GetLast_Clip_Played()
		{
			if ((ocx == null)) {
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetLast_Clip_Played", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			string k = ocx.GetLast_Clip_Played();
			return k;
		}
		
		/// <summary>
		/// Cast to double; the ratio is passed on with no rounding or clamping here.
		/// </summary>
		public virtual double GetMotionDetector_GlobalMotionRatio()
		{
			if ((ocx == null)) {
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetMotionDetector_GlobalMotionRatio", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			double k = ((double)(ocx.GetMotionDetector_GlobalMotionRatio()));
			return k;
		}
		
		/// <summary>
		/// GridXCount and GridYCount are read by separate calls. A caller using both should read
		/// them together, since nothing here ties the two values to the same moment.
		/// </summary>
		public virtual int GetMotionDetector_GridXCount()
		{
			if ((ocx == null)) {
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetMotionDetector_GridXCount", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int k = ocx.GetMotionDetector_GridXCount();
			return k;
		}
		
		public virtual int GetMotionDetector_GridYCount()
		{
			if ((ocx == null)) {
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetMotionDetector_GridYCount", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int k = ocx.GetMotionDetector_GridYCount();
			return k;
		}
	}
}
#pragma warning restore 109
