/*
 * Forwards read calls, and per-index read and write calls, from this AxHost-derived wrapper to the
 * ocx field. Every method here first checks ocx for null and, if it is null, throws
 * AxHost.InvalidActiveXStateException carrying its own name and ActiveXInvokeKind.MethodInvoke.
 * Otherwise it makes exactly one call on ocx with the same name and the same arguments. No state
 * is kept between calls and no call order is enforced here, so each result comes straight from
 * ocx. Only two conversions occur: an explicit (double) cast on some numeric getters, and
 * GetColorFromOleColor on the text overlay colour getters. Overlay methods take an index that is
 * passed through unchecked, so what an index selects and how an out-of-range index is handled is
 * decided by ocx.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using Vidgrab_NET;
namespace AxVidgrab_NET
{
	public partial class AxVideoGrabberNET: AxHost
	{
		#region Invokes

		/// <summary>
		/// Pattern shared by every method below: the null check on ocx comes before any use of it.
		/// A call made while ocx is null therefore raises InvalidActiveXStateException naming this
		/// method, instead of a NullReferenceException. Otherwise the bool is returned exactly as
		/// ocx gives it.
		/// </summary>
		public virtual bool GetMotionDetector_IsGridValid(){
			if(ocx== null)
			{
				// The first argument is the member name reported in the exception. It is a
				// literal, so renaming the method without editing this string leaves the exception
				// naming the old member.
				throw new AxHost.InvalidActiveXStateException("GetMotionDetector_IsGridValid", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			// retVal is only a holding local: it is assigned once and returned unchanged, so it
			// has no effect on the result.
			bool retVal;
			retVal = this.ocx.GetMotionDetector_IsGridValid();
			return retVal;

		}

		/// <summary>
		/// retVal is declared as TxMpegStreamType and is assigned from ocx without a cast, so ocx
		/// hands back the same enum type and no mapping happens here.
		/// </summary>
		public virtual TxMpegStreamType GetMpegStreamType(){
			if(ocx== null)
			{
				throw new AxHost.InvalidActiveXStateException("GetMpegStreamType", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			TxMpegStreamType retVal;
			retVal = this.ocx.GetMpegStreamType();
			return retVal;

		}

		/// <summary>
		/// The string comes from ocx as is. The wrapper neither trims it nor substitutes a default,
		/// so a null or empty result reaches the caller unchanged.
		/// </summary>
		public virtual System.String GetMultiplexerName(){
			if(ocx== null)
			{
				throw new AxHost.InvalidActiveXStateException("GetMultiplexerName", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			System.String retVal;
			retVal = this.ocx.GetMultiplexerName();
			return retVal;

		}

		/// <summary>
		/// GetMultiplexers returns one System.String and GetMultiplexersCount returns an Int32,
		/// each from a separate call to ocx. The wrapper does not split the string or check that it
		/// agrees with the count, so callers who need both must read both and reconcile them.
		/// </summary>
		public virtual System.String GetMultiplexers(){
			if(ocx== null)
			{
				throw new AxHost.InvalidActiveXStateException("GetMultiplexers", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			System.String retVal;
			retVal = this.ocx.GetMultiplexers();
			return retVal;

		}

		public virtual System.Int32 GetMultiplexersCount(){
			if(ocx== null)
			{
				throw new AxHost.InvalidActiveXStateException("GetMultiplexersCount", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			System.Int32 retVal;
			retVal = this.ocx.GetMultiplexersCount();
			return retVal;

		}

		/// <summary>
		/// The Int32 is passed through without a range check, so whatever ocx returns, including a
		/// negative value, reaches the caller.
		/// </summary>
		public virtual System.Int32 GetPlaylistIndex(){
			if(ocx== null)
			{
				throw new AxHost.InvalidActiveXStateException("GetPlaylistIndex", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			System.Int32 retVal;
			retVal = this.ocx.GetPlaylistIndex();
			return retVal;

		}

		/// <summary>
		/// First of the getters that apply an explicit (double) conversion to the ocx result. The
		/// cast fixes the value to the declared System.Double return type; apart from that the
		/// value passes through unchanged.
		/// </summary>
		public virtual System.Double GetPlayerDuration(){
			if(ocx== null)
			{
				throw new AxHost.InvalidActiveXStateException("GetPlayerDuration", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			System.Double retVal;
			retVal = (double)this.ocx.GetPlayerDuration();
			return retVal;

		}

		/// <summary>
		/// Frame count and frame position are returned as System.Double, not Int32. Callers that
		/// index or loop with them must convert them first.
		/// </summary>
		public virtual System.Double GetPlayerFrameCount(){
			if(ocx== null)
			{
				throw new AxHost.InvalidActiveXStateException("GetPlayerFrameCount", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			System.Double retVal;
			retVal = (double)this.ocx.GetPlayerFrameCount();
			return retVal;

		}

		public virtual System.Double GetPlayerFramePosition(){
			if(ocx== null)
			{
				throw new AxHost.InvalidActiveXStateException("GetPlayerFramePosition", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			System.Double retVal;
			retVal = (double)this.ocx.GetPlayerFramePosition();
			return retVal;

		}

		/// <summary>
		/// GetPlayerTimePosition and GetPlayerFramePosition are separate ocx calls, so reading both
		/// gives two values taken one after the other. Nothing here ties them to the same instant.
		/// </summary>
		public virtual System.Double GetPlayerTimePosition(){
			if(ocx== null)
			{
				throw new AxHost.InvalidActiveXStateException("GetPlayerTimePosition", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			System.Double retVal;
			retVal = (double)this.ocx.GetPlayerTimePosition();
			return retVal;

		}

		/// <summary>
		/// The rate comes from ocx directly and is not derived here from GetPlayerFrameCount and
		/// GetPlayerDuration. The three values are read independently, so this code does not
		/// guarantee they agree.
		/// </summary>
		public virtual System.Double GetPlayerFrameRate(){
			if(ocx== null)
			{
				throw new AxHost.InvalidActiveXStateException("GetPlayerFrameRate", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			System.Double retVal;
			retVal = (double)this.ocx.GetPlayerFrameRate();
			return retVal;

		}

		/// <summary>
		/// Each call goes to ocx afresh with no cache on this side, so code that polls the state
		/// sees whatever ocx reports at that moment.
		/// </summary>
		public virtual TxPlayerState GetPlayerState(){
			if(ocx== null)
			{
				throw new AxHost.InvalidActiveXStateException("GetPlayerState", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			TxPlayerState retVal;
			retVal = this.ocx.GetPlayerState();
			return retVal;

		}

		public virtual System.Int32 GetRecordingBacktimedFramesCount(){
			if(ocx== null)
			{
				throw new AxHost.InvalidActiveXStateException("GetRecordingBacktimedFramesCount", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			System.Int32 retVal;
			retVal = this.ocx.GetRecordingBacktimedFramesCount();
			return retVal;

		}

		/// <summary>
		/// A false result is the answer from ocx, not a fallback. The only failure handled here is
		/// a null ocx, which throws rather than returning false.
		/// </summary>
		public virtual bool GetRecordingCanPause(){
			if(ocx== null)
			{
				throw new AxHost.InvalidActiveXStateException("GetRecordingCanPause", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			bool retVal;
			retVal = this.ocx.GetRecordingCanPause();
			return retVal;

		}

		/// <summary>
		/// Like the player getters, the duration is converted explicitly to double before it is
		/// returned.
		/// </summary>
		public virtual System.Double GetRecordingDuration(){
			if(ocx== null)
			{
				throw new AxHost.InvalidActiveXStateException("GetRecordingDuration", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			System.Double retVal;
			retVal = (double)this.ocx.GetRecordingDuration();
			return retVal;

		}

		/// <summary>
		/// The string comes from ocx unparsed; the wrapper does not check its length or its
		/// characters.
		/// </summary>
		public virtual System.String GetRecordingFourCC(){
			if(ocx== null)
			{
				throw new AxHost.InvalidActiveXStateException("GetRecordingFourCC", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			System.String retVal;
			retVal = this.ocx.GetRecordingFourCC();
			return retVal;

		}

		/// <summary>
		/// Height and width come from separate ocx calls and are not combined into a Size here, so
		/// a caller that needs both makes two calls.
		/// </summary>
		public virtual System.Int32 GetRecordingHeight(){
			if(ocx== null)
			{
				throw new AxHost.InvalidActiveXStateException("GetRecordingHeight", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			System.Int32 retVal;
			retVal = this.ocx.GetRecordingHeight();
			return retVal;

		}

		public virtual System.Int32 GetRecordingWidth(){
			if(ocx== null)
			{
				throw new AxHost.InvalidActiveXStateException("GetRecordingWidth", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			System.Int32 retVal;
			retVal = this.ocx.GetRecordingWidth();
			return retVal;

		}

		/// <summary>
		/// The four re-encoding getters that follow read start and stop values, as frames and as
		/// times, through separate ocx calls. Each result is cast to double, and none of them
		/// checks that start precedes stop.
		/// </summary>
		public virtual System.Double GetReencodingStartFrame(){
			if(ocx== null)
			{
				throw new AxHost.InvalidActiveXStateException("GetReencodingStartFrame", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			System.Double retVal;
			retVal = (double)this.ocx.GetReencodingStartFrame();
			return retVal;

		}

		public virtual System.Double GetReencodingStartTime(){
			if(ocx== null)
			{
				throw new AxHost.InvalidActiveXStateException("GetReencodingStartTime", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			System.Double retVal;
			retVal = (double)this.ocx.GetReencodingStartTime();
			return retVal;

		}

		public virtual System.Double GetReencodingStopFrame(){
			if(ocx== null)
			{
				throw new AxHost.InvalidActiveXStateException("GetReencodingStopFrame", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			System.Double retVal;
			retVal = (double)this.ocx.GetReencodingStopFrame();
			return retVal;

		}

		public virtual System.Double GetReencodingStopTime(){
			if(ocx== null)
			{
				throw new AxHost.InvalidActiveXStateException("GetReencodingStopTime", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			System.Double retVal;
			retVal = (double)this.ocx.GetReencodingStopTime();
			return retVal;

		}

		/// <summary>
		/// The Int32 index from ocx is returned without being validated against any device list.
		/// </summary>
		public virtual System.Int32 GetSendToDV_DeviceIndex(){
			if(ocx== null)
			{
				throw new AxHost.InvalidActiveXStateException("GetSendToDV_DeviceIndex", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			System.Int32 retVal;
			retVal = this.ocx.GetSendToDV_DeviceIndex();
			return retVal;

		}

		/// <summary>
		/// Balance and volume are returned as raw Int32 values; this wrapper applies no clamp or
		/// scaling.
		/// </summary>
		public virtual System.Int32 GetSpeakerBalance(){
			if(ocx== null)
			{
				throw new AxHost.InvalidActiveXStateException("GetSpeakerBalance", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			System.Int32 retVal;
			retVal = this.ocx.GetSpeakerBalance();
			return retVal;

		}

		public virtual System.Int32 GetSpeakerVolume(){
			if(ocx== null)
			{
				throw new AxHost.InvalidActiveXStateException("GetSpeakerVolume", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			System.Int32 retVal;
			retVal = this.ocx.GetSpeakerVolume();
			return retVal;

		}

		/// <summary>
		/// The string is returned exactly as ocx supplies it. It is not parsed as a System.Uri
		/// here, so malformed text is not detected at this layer.
		/// </summary>
		public virtual System.String GetStreamingURL(){
			if(ocx== null)
			{
				throw new AxHost.InvalidActiveXStateException("GetStreamingURL", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			System.String retVal;
			retVal = this.ocx.GetStreamingURL();
			return retVal;

		}

		/// <summary>
		/// The path is obtained through ocx rather than through System.IO.Path.GetTempPath.
		/// </summary>
		public virtual System.String GetSystemTempPath(){
			if(ocx== null)
			{
				throw new AxHost.InvalidActiveXStateException("GetSystemTempPath", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			System.String retVal;
			retVal = this.ocx.GetSystemTempPath();
			return retVal;

		}

		/// <summary>
		/// Channel, country code and tuner input type are three independent ocx reads, and no
		/// combination of them is validated here.
		/// </summary>
		public virtual System.Int32 GetTVChannel(){
			if(ocx== null)
			{
				throw new AxHost.InvalidActiveXStateException("GetTVChannel", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			System.Int32 retVal;
			retVal = this.ocx.GetTVChannel();
			return retVal;

		}

		public virtual System.Int32 GetTVCountryCode(){
			if(ocx== null)
			{
				throw new AxHost.InvalidActiveXStateException("GetTVCountryCode", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			System.Int32 retVal;
			retVal = this.ocx.GetTVCountryCode();
			return retVal;

		}

		public virtual TxTunerInputType GetTVTunerInputType(){
			if(ocx== null)
			{
				throw new AxHost.InvalidActiveXStateException("GetTVTunerInputType", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			TxTunerInputType retVal;
			retVal = this.ocx.GetTVTunerInputType();
			return retVal;

		}

		/// <summary>
		/// From here on, the getters take an index that selects what ocx reads. The index is
		/// forwarded unchanged with no bounds check in this wrapper, so out-of-range handling
		/// belongs to ocx.
		/// </summary>
		public virtual bool GetImageOverlay_AlphaBlend(int  index){
			if(ocx== null)
			{
				throw new AxHost.InvalidActiveXStateException("GetImageOverlay_AlphaBlend", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			bool retVal;
			retVal = this.ocx.GetImageOverlay_AlphaBlend(index);
			return retVal;

		}

		/// <summary>
		/// The Int32 is returned whether or not GetImageOverlay_AlphaBlend is true for the same
		/// index, because the wrapper does not gate one read on the other.
		/// </summary>
		public virtual System.Int32 GetImageOverlay_AlphaBlendValue(int  index){
			if(ocx== null)
			{
				throw new AxHost.InvalidActiveXStateException("GetImageOverlay_AlphaBlendValue", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			System.Int32 retVal;
			retVal = this.ocx.GetImageOverlay_AlphaBlendValue(index);
			return retVal;

		}

		/// <summary>
		/// The chroma-key flag, leeway and colour are read independently. The wrapper does not
		/// consult the flag before reading the other two.
		/// </summary>
		public virtual bool GetImageOverlay_ChromaKey(int  index){
			if(ocx== null)
			{
				throw new AxHost.InvalidActiveXStateException("GetImageOverlay_ChromaKey", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			bool retVal;
			retVal = this.ocx.GetImageOverlay_ChromaKey(index);
			return retVal;

		}

		public virtual System.Int32 GetImageOverlay_ChromaKeyLeewayPercent(int  index){
			if(ocx== null)
			{
				throw new AxHost.InvalidActiveXStateException("GetImageOverlay_ChromaKeyLeewayPercent", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			System.Int32 retVal;
			retVal = this.ocx.GetImageOverlay_ChromaKeyLeewayPercent(index);
			return retVal;

		}

		/// <summary>
		/// Unlike the text overlay colour getters further down, this colour stays a raw Int32 and
		/// is not passed through GetColorFromOleColor, so callers wanting a Color must convert it
		/// themselves. The same holds for GetImageOverlay_TransparentColorValue.
		/// </summary>
		public virtual System.Int32 GetImageOverlay_ChromaKeyRGBColor(int  index){
			if(ocx== null)
			{
				throw new AxHost.InvalidActiveXStateException("GetImageOverlay_ChromaKeyRGBColor", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			System.Int32 retVal;
			retVal = this.ocx.GetImageOverlay_ChromaKeyRGBColor(index);
			return retVal;

		}

		/// <summary>
		/// Size and position for one overlay are fetched one value at a time, so reading Left, Top,
		/// Width and Height costs four ocx calls.
		/// </summary>
		public virtual System.Int32 GetImageOverlay_Height(int  index){
			if(ocx== null)
			{
				throw new AxHost.InvalidActiveXStateException("GetImageOverlay_Height", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			System.Int32 retVal;
			retVal = this.ocx.GetImageOverlay_Height(index);
			return retVal;

		}

		public virtual System.Int32 GetImageOverlay_LeftLocation(int  index){
			if(ocx== null)
			{
				throw new AxHost.InvalidActiveXStateException("GetImageOverlay_LeftLocation", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			System.Int32 retVal;
			retVal = this.ocx.GetImageOverlay_LeftLocation(index);
			return retVal;

		}

		/// <summary>
		/// The angle is cast explicitly to double, which matches the double parameter that
		/// SetImageOverlay_RotationAngle takes.
		/// </summary>
		public virtual System.Double GetImageOverlay_RotationAngle(int  index){
			if(ocx== null)
			{
				throw new AxHost.InvalidActiveXStateException("GetImageOverlay_RotationAngle", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			System.Double retVal;
			retVal = (double)this.ocx.GetImageOverlay_RotationAngle(index);
			return retVal;

		}

		public virtual bool GetImageOverlay_StretchToVideoSize(int  index){
			if(ocx== null)
			{
				throw new AxHost.InvalidActiveXStateException("GetImageOverlay_StretchToVideoSize", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			bool retVal;
			retVal = this.ocx.GetImageOverlay_StretchToVideoSize(index);
			return retVal;

		}

		/// <summary>
		/// The Int32 is returned unchanged. GetTextOverlay_TargetDisplay further down has the same
		/// shape for text overlays.
		/// </summary>
		public virtual System.Int32 GetImageOverlay_TargetDisplay(int  index){
			if(ocx== null)
			{
				throw new AxHost.InvalidActiveXStateException("GetImageOverlay_TargetDisplay", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			System.Int32 retVal;
			retVal = this.ocx.GetImageOverlay_TargetDisplay(index);
			return retVal;

		}

		public virtual System.Int32 GetImageOverlay_TopLocation(int  index){
			if(ocx== null)
			{
				throw new AxHost.InvalidActiveXStateException("GetImageOverlay_TopLocation", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			System.Int32 retVal;
			retVal = this.ocx.GetImageOverlay_TopLocation(index);
			return retVal;

		}

		/// <summary>
		/// Transparent, UseTransparentColor and TransparentColorValue are three separate ocx reads
		/// for the same index, and no combined state is computed here.
		/// </summary>
		public virtual bool GetImageOverlay_Transparent(int  index){
			if(ocx== null)
			{
				throw new AxHost.InvalidActiveXStateException("GetImageOverlay_Transparent", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			bool retVal;
			retVal = this.ocx.GetImageOverlay_Transparent(index);
			return retVal;

		}

		public virtual System.Int32 GetImageOverlay_TransparentColorValue(int  index){
			if(ocx== null)
			{
				throw new AxHost.InvalidActiveXStateException("GetImageOverlay_TransparentColorValue", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			System.Int32 retVal;
			retVal = this.ocx.GetImageOverlay_TransparentColorValue(index);
			return retVal;

		}

		public virtual bool GetImageOverlay_UseTransparentColor(int  index){
			if(ocx== null)
			{
				throw new AxHost.InvalidActiveXStateException("GetImageOverlay_UseTransparentColor", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			bool retVal;
			retVal = this.ocx.GetImageOverlay_UseTransparentColor(index);
			return retVal;

		}

		public virtual System.Int32 GetImageOverlay_Width(int  index){
			if(ocx== null)
			{
				throw new AxHost.InvalidActiveXStateException("GetImageOverlay_Width", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			System.Int32 retVal;
			retVal = this.ocx.GetImageOverlay_Width(index);
			return retVal;

		}

		/// <summary>
		/// The wrapper never checks Enabled before any other overlay getter, so reads of a disabled
		/// overlay's fields are forwarded to ocx like any other read.
		/// </summary>
		public virtual bool GetImageOverlay_Enabled(int  index){
			if(ocx== null)
			{
				throw new AxHost.InvalidActiveXStateException("GetImageOverlay_Enabled", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			bool retVal;
			retVal = this.ocx.GetImageOverlay_Enabled(index);
			return retVal;

		}

		/// <summary>
		/// Start of the text overlay getters. They follow the same pattern, and the index is
		/// forwarded unchecked to ocx.
		/// </summary>
		public virtual TxTextOverlayAlign GetTextOverlay_Align(int  index){
			if(ocx== null)
			{
				throw new AxHost.InvalidActiveXStateException("GetTextOverlay_Align", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			TxTextOverlayAlign retVal;
			retVal = this.ocx.GetTextOverlay_Align(index);
			return retVal;

		}

		/// <summary>
		/// The colour getters receive a uint OLE colour from ocx and convert it with
		/// AxHost.GetColorFromOleColor. For example, 0x000000FF holds red in its low byte, so it
		/// becomes a Color with R=255, G=0, B=0. Note that retVal here is a uint, not the Color
		/// return type.
		/// </summary>
		public virtual System.Drawing.Color GetTextOverlay_BkColor(int  index){
			if(ocx== null)
			{
				throw new AxHost.InvalidActiveXStateException("GetTextOverlay_BkColor", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			uint retVal;
			retVal = this.ocx.GetTextOverlay_BkColor(index);
			return AxHost.GetColorFromOleColor(retVal);

		}

		public virtual bool GetTextOverlay_Enabled(int  index){
			if(ocx== null)
			{
				throw new AxHost.InvalidActiveXStateException("GetTextOverlay_Enabled", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			bool retVal;
			retVal = this.ocx.GetTextOverlay_Enabled(index);
			return retVal;

		}

		/// <summary>
		/// The font is returned as a raw Int32, not as a System.Drawing.Font; this wrapper does no
		/// conversion on it.
		/// </summary>
		public virtual System.Int32 GetTextOverlay_Font(int  index){
			if(ocx== null)
			{
				throw new AxHost.InvalidActiveXStateException("GetTextOverlay_Font", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			System.Int32 retVal;
			retVal = this.ocx.GetTextOverlay_Font(index);
			return retVal;

		}

		/// <summary>
		/// Same OLE colour conversion as GetTextOverlay_BkColor. For example, 0x00FF0000 holds blue
		/// in its third byte and maps to R=0, G=0, B=255.
		/// </summary>
		public virtual System.Drawing.Color GetTextOverlay_FontColor(int  index){
			if(ocx== null)
			{
				throw new AxHost.InvalidActiveXStateException("GetTextOverlay_FontColor", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			uint retVal;
			retVal = this.ocx.GetTextOverlay_FontColor(index);
			return AxHost.GetColorFromOleColor(retVal);

		}

		public virtual bool GetTextOverlay_HighResFont(int  index){
			if(ocx== null)
			{
				throw new AxHost.InvalidActiveXStateException("GetTextOverlay_HighResFont", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			bool retVal;
			retVal = this.ocx.GetTextOverlay_HighResFont(index);
			return retVal;

		}

		/// <summary>
		/// The gradient mode and GetTextOverlay_GradientColor are independent reads. The colour is
		/// converted whatever mode is returned here, since neither getter checks the other.
		/// </summary>
		public virtual TxTextOverlayGradientMode GetTextOverlay_GradientMode(int  index){
			if(ocx== null)
			{
				throw new AxHost.InvalidActiveXStateException("GetTextOverlay_GradientMode", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			TxTextOverlayGradientMode retVal;
			retVal = this.ocx.GetTextOverlay_GradientMode(index);
			return retVal;

		}

		public virtual System.Drawing.Color GetTextOverlay_GradientColor(int  index){
			if(ocx== null)
			{
				throw new AxHost.InvalidActiveXStateException("GetTextOverlay_GradientColor", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			uint retVal;
			retVal = this.ocx.GetTextOverlay_GradientColor(index);
			return AxHost.GetColorFromOleColor(retVal);

		}

		/// <summary>
		/// Left and Right come from separate ocx calls, and this wrapper does not check how they
		/// relate to each other.
		/// </summary>
		public virtual System.Int32 GetTextOverlay_Left(int  index){
			if(ocx== null)
			{
				throw new AxHost.InvalidActiveXStateException("GetTextOverlay_Left", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			System.Int32 retVal;
			retVal = this.ocx.GetTextOverlay_Left(index);
			return retVal;

		}

		public virtual System.Int32 GetTextOverlay_Right(int  index){
			if(ocx== null)
			{
				throw new AxHost.InvalidActiveXStateException("GetTextOverlay_Right", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			System.Int32 retVal;
			retVal = this.ocx.GetTextOverlay_Right(index);
			return retVal;

		}

		/// <summary>
		/// Scrolling and ScrollingSpeed are independent reads. The speed is returned even when
		/// scrolling is off, because no flag is checked here.
		/// </summary>
		public virtual bool GetTextOverlay_Scrolling(int  index){
			if(ocx== null)
			{
				throw new AxHost.InvalidActiveXStateException("GetTextOverlay_Scrolling", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			bool retVal;
			retVal = this.ocx.GetTextOverlay_Scrolling(index);
			return retVal;

		}

		public virtual System.Int32 GetTextOverlay_ScrollingSpeed(int  index){
			if(ocx== null)
			{
				throw new AxHost.InvalidActiveXStateException("GetTextOverlay_ScrollingSpeed", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			System.Int32 retVal;
			retVal = this.ocx.GetTextOverlay_ScrollingSpeed(index);
			return retVal;

		}

		public virtual bool GetTextOverlay_Shadow(int  index){
			if(ocx== null)
			{
				throw new AxHost.InvalidActiveXStateException("GetTextOverlay_Shadow", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			bool retVal;
			retVal = this.ocx.GetTextOverlay_Shadow(index);
			return retVal;

		}

		/// <summary>
		/// The shadow colour goes through the same OLE colour conversion as the other text overlay
		/// colours. It is converted whether or not GetTextOverlay_Shadow reports true.
		/// </summary>
		public virtual System.Drawing.Color GetTextOverlay_ShadowColor(int  index){
			if(ocx== null)
			{
				throw new AxHost.InvalidActiveXStateException("GetTextOverlay_ShadowColor", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			uint retVal;
			retVal = this.ocx.GetTextOverlay_ShadowColor(index);
			return AxHost.GetColorFromOleColor(retVal);

		}

		public virtual TxCardinalDirection GetTextOverlay_ShadowDirection(int  index){
			if(ocx== null)
			{
				throw new AxHost.InvalidActiveXStateException("GetTextOverlay_ShadowDirection", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			TxCardinalDirection retVal;
			retVal = this.ocx.GetTextOverlay_ShadowDirection(index);
			return retVal;

		}

		/// <summary>
		/// The overlay text comes back as the ocx string, with no formatting or substitution
		/// applied at this layer.
		/// </summary>
		public virtual System.String GetTextOverlay_String(int  index){
			if(ocx== null)
			{
				throw new AxHost.InvalidActiveXStateException("GetTextOverlay_String", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			System.String retVal;
			retVal = this.ocx.GetTextOverlay_String(index);
			return retVal;

		}

		public virtual System.Int32 GetTextOverlay_TargetDisplay(int  index){
			if(ocx== null)
			{
				throw new AxHost.InvalidActiveXStateException("GetTextOverlay_TargetDisplay", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			System.Int32 retVal;
			retVal = this.ocx.GetTextOverlay_TargetDisplay(index);
			return retVal;

		}

		public virtual System.Int32 GetTextOverlay_Top(int  index){
			if(ocx== null)
			{
				throw new AxHost.InvalidActiveXStateException("GetTextOverlay_Top", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			System.Int32 retVal;
			retVal = this.ocx.GetTextOverlay_Top(index);
			return retVal;

		}

		public virtual bool GetTextOverlay_Transparent(int  index){
			if(ocx== null)
			{
				throw new AxHost.InvalidActiveXStateException("GetTextOverlay_Transparent", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			bool retVal;
			retVal = this.ocx.GetTextOverlay_Transparent(index);
			return retVal;

		}

		/// <summary>
		/// Start of the setters. After the same null check, each forwards index and value to ocx in
		/// one call and returns nothing, so no success flag is reported back here. A caller can
		/// confirm a change by reading it back through the matching getter.
		/// </summary>
		public virtual void SetImageOverlay_AlphaBlend(int  index,
					bool  value){
			if(ocx== null)
			{
				throw new AxHost.InvalidActiveXStateException("SetImageOverlay_AlphaBlend", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			this.ocx.SetImageOverlay_AlphaBlend(index, value);

		}

		/// <summary>
		/// The value is passed through with no clamp; any range limit on it is left to ocx.
		/// </summary>
		public virtual void SetImageOverlay_AlphaBlendValue(int  index,
					int  value){
			if(ocx== null)
			{
				throw new AxHost.InvalidActiveXStateException("SetImageOverlay_AlphaBlendValue", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			this.ocx.SetImageOverlay_AlphaBlendValue(index, value);

		}

		public virtual void SetImageOverlay_ChromaKey(int  index,
					bool  value){
			if(ocx== null)
			{
				throw new AxHost.InvalidActiveXStateException("SetImageOverlay_ChromaKey", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			this.ocx.SetImageOverlay_ChromaKey(index, value);

		}

		public virtual void SetImageOverlay_ChromaKeyLeewayPercent(int  index,
					int  value){
			if(ocx== null)
			{
				throw new AxHost.InvalidActiveXStateException("SetImageOverlay_ChromaKeyLeewayPercent", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			this.ocx.SetImageOverlay_ChromaKeyLeewayPercent(index, value);

		}

		/// <summary>
		/// The colour is taken as a raw Int32, the same form GetImageOverlay_ChromaKeyRGBColor
		/// returns, so a value read there can be written back unchanged.
		/// </summary>
		public virtual void SetImageOverlay_ChromaKeyRGBColor(int  index,
					int  value){
			if(ocx== null)
			{
				throw new AxHost.InvalidActiveXStateException("SetImageOverlay_ChromaKeyRGBColor", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			this.ocx.SetImageOverlay_ChromaKeyRGBColor(index, value);

		}

		public virtual void SetImageOverlay_Height(int  index,
					int  value){
			if(ocx== null)
			{
				throw new AxHost.InvalidActiveXStateException("SetImageOverlay_Height", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			this.ocx.SetImageOverlay_Height(index, value);

		}

		public virtual void SetImageOverlay_LeftLocation(int  index,
					int  value){
			if(ocx== null)
			{
				throw new AxHost.InvalidActiveXStateException("SetImageOverlay_LeftLocation", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			this.ocx.SetImageOverlay_LeftLocation(index, value);

		}

		/// <summary>
		/// The value is a double, mirroring GetImageOverlay_RotationAngle. It is not normalised
		/// here, so 370 is forwarded as 370 rather than 10.
		/// </summary>
		public virtual void SetImageOverlay_RotationAngle(int  index,
					double  value){
			if(ocx== null)
			{
				throw new AxHost.InvalidActiveXStateException("SetImageOverlay_RotationAngle", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			this.ocx.SetImageOverlay_RotationAngle(index, value);

		}

		public virtual void SetImageOverlay_StretchToVideoSize(int  index,
					bool  value){
			if(ocx== null)
			{
				throw new AxHost.InvalidActiveXStateException("SetImageOverlay_StretchToVideoSize", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			this.ocx.SetImageOverlay_StretchToVideoSize(index, value);

		}

		public virtual void SetImageOverlay_TargetDisplay(int  index,
					int  value){
			if(ocx== null)
			{
				throw new AxHost.InvalidActiveXStateException("SetImageOverlay_TargetDisplay", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			this.ocx.SetImageOverlay_TargetDisplay(index, value);

		}

		public virtual void SetImageOverlay_TopLocation(int  index,
					int  value){
			if(ocx== null)
			{
				throw new AxHost.InvalidActiveXStateException("SetImageOverlay_TopLocation", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			this.ocx.SetImageOverlay_TopLocation(index, value);

		}

		public virtual void SetImageOverlay_Transparent(int  index,
					bool  value){
			if(ocx== null)
			{
				throw new AxHost.InvalidActiveXStateException("SetImageOverlay_Transparent", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			this.ocx.SetImageOverlay_Transparent(index, value);

		}

		/// <summary>
		/// In this wrapper, setting TransparentColorValue does not change UseTransparentColor or
		/// Transparent; each needs its own setter call.
		/// </summary>
		public virtual void SetImageOverlay_TransparentColorValue(int  index,
					int  value){
			if(ocx== null)
			{
				throw new AxHost.InvalidActiveXStateException("SetImageOverlay_TransparentColorValue", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			this.ocx.SetImageOverlay_TransparentColorValue(index, value);

		}

		public virtual void SetImageOverlay_UseTransparentColor(int  index,
					bool  value){
			if(ocx== null)
			{
				throw new AxHost.InvalidActiveXStateException("SetImageOverlay_UseTransparentColor", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			this.ocx.SetImageOverlay_UseTransparentColor(index, value);

		}

		public virtual void SetImageOverlay_Width(int  index,
					int  value){
			if(ocx== null)
			{
				throw new AxHost.InvalidActiveXStateException("SetImageOverlay_Width", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			this.ocx.SetImageOverlay_Width(index, value);

		}

		/// <summary>
		/// Enabling is one independent call. The wrapper imposes no order relative to the other
		/// overlay setters, so any ordering requirement comes from ocx.
		/// </summary>
		public virtual void SetImageOverlay_Enabled(int  index,
					bool  value){
			if(ocx== null)
			{
				throw new AxHost.InvalidActiveXStateException("SetImageOverlay_Enabled", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			this.ocx.SetImageOverlay_Enabled(index, value);

		}

		/// <summary>
		/// The text overlay alignment setter takes the TxTextOverlayAlign enum directly, the same
		/// type GetTextOverlay_Align returns, so no conversion happens in either direction.
		/// </summary>
		public virtual void SetTextOverlay_Align(int  index,
					TxTextOverlayAlign  value){
			if(ocx== null)
			{
				throw new AxHost.InvalidActiveXStateException("SetTextOverlay_Align", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			this.ocx.SetTextOverlay_Align(index, value);

		}
		#endregion
	}
}
