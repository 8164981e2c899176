/*
 * Exposes the native renderer's post-processing settings as static properties of the partial
 * Render class: exposure, white balance, motion blur, depth of field, bloom, tone mapping curves,
 * chromatic aberration, noise, vignette, cross and lens flares, and wireframe and background
 * colours. Nearly every property calls an internal InternalGet, InternalIs or InternalSet method,
 * which in turn calls one private extern entry point in the library named by Wrapper.DllName. No
 * managed field caches a value, so the engine owns all of this state. Preset lookups pair a count
 * with an index-based name getter, and vector values cross the boundary by reference.
 */
using System.Runtime.InteropServices;
#pragma warning disable 1591

namespace Dravorix {
	public partial class Render {
		/// <summary>
		/// No binding here gives an EntryPoint, so each one resolves to the native export with
		/// exactly the C# method's name, such as Render_setFStop. Renaming a declaration changes
		/// the symbol looked up on first call, and the call fails with EntryPointNotFoundException
		/// if no such export exists.
		/// </summary>
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setFStop(float fstop);
		/// <summary>
		/// Every binding uses Cdecl, where the caller removes the arguments from the stack. The
		/// native exports must use the same convention, or the stack is left unbalanced after each
		/// call.
		/// </summary>
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static float Render_getFStop();
		/// <summary>
		/// The exposure mode crosses as a plain 32-bit int, so any integer can be sent. Which
		/// numbers name a mode is known only to the engine.
		/// </summary>
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setExposureMode(int mode);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static int Render_getExposureMode();
		/// <summary>
		/// Float setters like this one pass a single 32-bit float by value, so the engine gets its
		/// own copy of the number.
		/// </summary>
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setExposure(float exposure);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static float Render_getExposure();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setExposureAdaptation(float adaptation);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static float Render_getExposureAdaptation();
		/// <summary>
		/// The minimum and maximum luminance have separate exports, so setting both takes two
		/// calls. The engine receives the first value before the second arrives.
		/// </summary>
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setExposureMinLuminance(float luminance);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static float Render_getExposureMinLuminance();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setExposureMaxLuminance(float luminance);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static float Render_getExposureMaxLuminance();
		/// <summary>
		/// No MarshalAs attribute is given, so bool arguments and results here use the marshaller's
		/// default bool handling. The native side must agree with that handling for true and false
		/// to round-trip.
		/// </summary>
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setWhiteBalance(bool balance);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static bool Render_isWhiteBalance();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setWhiteBalanceIntensity(float intensity);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static float Render_getWhiteBalanceIntensity();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setWhiteBalanceAdaptationTime(float time);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static float Render_getWhiteBalanceAdaptationTime();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setMotionBlur(bool blur);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static bool Render_isMotionBlur();
		/// <summary>
		/// The motion blur preset is selected by int index, not by name.
		/// Render_getMotionBlurPresetName is the only binding here that turns an index into its
		/// name.
		/// </summary>
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setMotionBlurPreset(int preset);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static int Render_getMotionBlurPreset();
		/// <summary>
		/// This returns how many motion blur preset names exist. It is the only bound the managed
		/// side has for indices given to Render_getMotionBlurPresetName.
		/// </summary>
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static int Render_getMotionBlurPresetNumNames();
		/// <summary>
		/// The string result is converted from native text by the marshaller using the default
		/// character set, because no CharSet is specified. A new managed string is built on each
		/// call.
		/// </summary>
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static string Render_getMotionBlurPresetName(int num);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setMotionBlurCameraVelocity(bool velocity);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static bool Render_isMotionBlurCameraVelocity();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setMotionBlurVelocityScale(float scale);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static float Render_getMotionBlurVelocityScale();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setMotionBlurMaxVelocity(float velocity);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static float Render_getMotionBlurMaxVelocity();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setMotionBlurNoiseIntensity(float intensity);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static float Render_getMotionBlurNoiseIntensity();
		/// <summary>
		/// Step counts and sample counts cross as int, so zero and negative values can be
		/// represented and are sent as-is.
		/// </summary>
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setMotionBlurNumSteps(int steps);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static int Render_getMotionBlurNumSteps();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setMotionBlurVelocityBlurSamples(int samples);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static int Render_getMotionBlurVelocityBlurSamples();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setMotionBlurVelocityBlurRadius(float radius);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static float Render_getMotionBlurVelocityBlurRadius();
		/// <summary>
		/// The near and far depth thresholds are two separate exports, so updating both means two
		/// calls in sequence.
		/// </summary>
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setMotionBlurDepthThresholdNear(float val);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static float Render_getMotionBlurDepthThresholdNear();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setMotionBlurDepthThresholdFar(float val);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static float Render_getMotionBlurDepthThresholdFar();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setDOF(bool dof);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static bool Render_isDOF();
		/// <summary>
		/// The depth of field preset is an int index, like the motion blur one, but it has its own
		/// count and name exports.
		/// </summary>
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setDOFPreset(int preset);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static int Render_getDOFPreset();
		/// <summary>
		/// This returns the number of depth of field preset names. It bounds the indices that
		/// Render_getDOFPresetName is given.
		/// </summary>
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static int Render_getDOFPresetNumNames();
		/// <summary>
		/// Same string marshalling as the motion blur name lookup: a fresh managed string is built
		/// from native text with the default character set.
		/// </summary>
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static string Render_getDOFPresetName(int num);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setDOFIncreasedAccuracy(bool accuracy);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static bool Render_isDOFIncreasedAccuracy();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setDOFFocusImprovement(bool improvement);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static bool Render_isDOFFocusImprovement();
		/// <summary>
		/// Quality, resolution and bokeh mode are ints with no enum attached, so the set of valid
		/// values is defined only inside the engine.
		/// </summary>
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setDOFQuality(int quality);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static int Render_getDOFQuality();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setDOFResolution(int resolution);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static int Render_getDOFResolution();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setDOFBokehMode(int mode);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static int Render_getDOFBokehMode();
		/// <summary>
		/// Focal distance is its own float export; it is not derived here from the near or far
		/// distances.
		/// </summary>
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setDOFFocalDistance(float distance);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static float Render_getDOFFocalDistance();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setDOFChromaticAberration(float aberration);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static float Render_getDOFChromaticAberration();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setDOFBlur(float blur);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static float Render_getDOFBlur();
		/// <summary>
		/// The far and near planes each have a distance export and a focal offset export, so moving
		/// both planes takes four separate calls.
		/// </summary>
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setDOFFarDistance(float distance);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static float Render_getDOFFarDistance();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setDOFFarFocalOffset(float offset);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static float Render_getDOFFarFocalOffset();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setDOFNearDistance(float distance);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static float Render_getDOFNearDistance();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setDOFNearFocalOffset(float offset);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static float Render_getDOFNearFocalOffset();
		/// <summary>
		/// Bloom follows the same pattern as the other effects: one bool export for the switch,
		/// then one export per tuning value.
		/// </summary>
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setBloom(bool bloom);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static bool Render_isBloom();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setBloomResolution(int resolution);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static int Render_getBloomResolution();
		/// <summary>
		/// BloomPasses is an int while scale and power are floats. Each is forwarded by value
		/// without any conversion.
		/// </summary>
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setBloomPasses(int passes);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static int Render_getBloomPasses();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setBloomScale(float scale);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static float Render_getBloomScale();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setBloomPower(float power);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static float Render_getBloomPower();
		/// <summary>
		/// Tone mapping has a bool switch and a separate mode export. These bindings send the two
		/// as unrelated calls, so setting one does not send the other.
		/// </summary>
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setTonemapper(bool tonemapper);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static bool Render_isTonemapper();
		/// <summary>
		/// TONEMAPPER is marshalled as its underlying integer type, so the native side receives the
		/// enum's numeric value.
		/// </summary>
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setTonemapperMode(TONEMAPPER mode);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static TONEMAPPER Render_getTonemapperMode();
		/// <summary>
		/// The Filmic, Reinhard and ACES parameters that follow each have one plain float export.
		/// They are sent whatever the current tonemapper mode is.
		/// </summary>
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setFilmicShoulderScale(float scale);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static float Render_getFilmicShoulderScale();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setFilmicLinearScale(float scale);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static float Render_getFilmicLinearScale();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setFilmicLinearAngle(float angle);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static float Render_getFilmicLinearAngle();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setFilmicToeScale(float scale);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static float Render_getFilmicToeScale();
		/// <summary>
		/// The toe numerator and denominator are separate exports. Each is forwarded on its own,
		/// with no check on the pair before either call.
		/// </summary>
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setFilmicToeNumerator(float numerator);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static float Render_getFilmicToeNumerator();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setFilmicToeDenominator(float denominator);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static float Render_getFilmicToeDenominator();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setFilmicWhiteLevel(float level);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static float Render_getFilmicWhiteLevel();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setFilmicSaturationRecovery(float recovery);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static float Render_getFilmicSaturationRecovery();
		/// <summary>
		/// The Reinhard contribution and the luma-based contribution are two independent floats,
		/// each with its own export.
		/// </summary>
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setReinhardContribution(float contribution);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static float Render_getReinhardContribution();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setReinhardLumaBasedContribution(float contribution);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static float Render_getReinhardLumaBasedContribution();
		/// <summary>
		/// The ACES-with-Reinhard parameters have their own exports, separate from the plain ACES
		/// ones, so tuning one curve leaves the other's values untouched.
		/// </summary>
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setACESWithReinhardMix(float mix);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static float Render_getACESWithReinhardMix();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setACESWhiteClip(float clip);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static float Render_getACESWhiteClip();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setACESToe(float toe);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static float Render_getACESToe();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setACESShoulderAngle(float angle);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static float Render_getACESShoulderAngle();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setACESShoulderStrength(float strength);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static float Render_getACESShoulderStrength();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setACESShoulderLength(float length);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static float Render_getACESShoulderLength();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setACESWithReinhardWhiteClip(float clip);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static float Render_getACESWithReinhardWhiteClip();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setACESWithReinhardToe(float toe);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static float Render_getACESWithReinhardToe();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setACESWithReinhardShoulderAngle(float angle);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static float Render_getACESWithReinhardShoulderAngle();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setACESWithReinhardShoulderStrength(float strength);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static float Render_getACESWithReinhardShoulderStrength();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setACESWithReinhardShoulderLength(float length);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static float Render_getACESWithReinhardShoulderLength();
		/// <summary>
		/// Screen-wide chromatic aberration has its own switch and values, separate from the DOF
		/// chromatic aberration export above.
		/// </summary>
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setChromaticAberration(bool aberration);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static bool Render_isChromaticAberration();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setChromaticAberrationIntensity(float intensity);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static float Render_getChromaticAberrationIntensity();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setChromaticAberrationNoiseIntensity(float intensity);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static float Render_getChromaticAberrationNoiseIntensity();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setChromaticAberrationSamples(int samples);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static int Render_getChromaticAberrationSamples();
		/// <summary>
		/// Noise has only a switch and an intensity export.
		/// </summary>
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setNoise(bool noise);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static bool Render_isNoise();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setNoiseIntensity(float intensity);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static float Render_getNoiseIntensity();
		/// <summary>
		/// The vignette mask has a switch, two float values and a texture path; each has its own
		/// export.
		/// </summary>
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setVignetteMask(bool mask);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static bool Render_isVignetteMask();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setVignetteMaskIntensity(float intensity);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static float Render_getVignetteMaskIntensity();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setVignetteMaskPower(float power);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static float Render_getVignetteMaskPower();
		/// <summary>
		/// The path is marshalled from a managed string to native text using the default character
		/// set, because no CharSet is given.
		/// </summary>
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setVignetteMaskTexturePath(string path);
		/// <summary>
		/// The returned path is converted from native text into a new managed string on each call.
		/// </summary>
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static string Render_getVignetteMaskTexturePath();
		/// <summary>
		/// The cross flare is configured through one int export, several float exports and a vec4
		/// colour export.
		/// </summary>
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setCross(bool cross);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static bool Render_isCross();
		/// <summary>
		/// The shaft count crosses as a plain int.
		/// </summary>
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setCrossShafts(int shafts);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static int Render_getCrossShafts();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setCrossLength(float length);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static float Render_getCrossLength();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setCrossScale(float scale);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static float Render_getCrossScale();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setCrossAngle(float angle);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static float Render_getCrossAngle();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setCrossThreshold(float threshold);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static float Render_getCrossThreshold();
		/// <summary>
		/// An in vec4 parameter is marshalled by reference, so the native function reads the colour
		/// through a pointer to the caller's struct during the call.
		/// </summary>
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setCrossColor(in vec4 color);
		/// <summary>
		/// This getter writes through an out pointer named __ret instead of returning the struct.
		/// Every vec4 and vec3 getter in this file uses the same shape.
		/// </summary>
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_getCrossColor(out vec4 __ret);
		/// <summary>
		/// The lens flare has a switch, four float values, a vec4 colour and a vec3 dispersion.
		/// </summary>
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setLens(bool lens);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static bool Render_isLens();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setLensScale(float scale);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static float Render_getLensScale();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setLensLength(float length);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static float Render_getLensLength();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setLensRadius(float radius);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static float Render_getLensRadius();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setLensThreshold(float threshold);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static float Render_getLensThreshold();
		/// <summary>
		/// The lens colour crosses by reference in the same way as the cross colour.
		/// </summary>
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setLensColor(in vec4 color);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_getLensColor(out vec4 __ret);
		/// <summary>
		/// Dispersion is a vec3, so it carries three components instead of the four carried by the
		/// colour exports.
		/// </summary>
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setLensDispersion(in vec3 dispersion);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_getLensDispersion(out vec3 __ret);
		/// <summary>
		/// The wireframe colour uses the same in/out vec4 pair as the flare colours.
		/// </summary>
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setWireframeColor(in vec4 color);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_getWireframeColor(out vec4 __ret);
		/// <summary>
		/// The background colour binding takes an in vec4 like the other colour setters.
		/// </summary>
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setBackgroundColor(in vec4 color);



		// shutter speed
		public static float ShutterSpeed {
			// Every getter and setter in this class reads from or writes to the native engine on
			// each access and keeps no managed copy, so a value read back is whatever the engine
			// holds at that moment, not necessarily the value just assigned.
			get => InternalGetShutterSpeed();
			// The value goes to the engine unchanged, with no range check on the managed side; any
			// clamping or rejection of out-of-range input happens in the engine.
			set => InternalSetShutterSpeed(value);
		}
		// f-stop
		internal static void InternalSetFStop(float fstop) {
			// Most settings go property, then Internal method, then extern, and each Internal
			// method only forwards its argument. The preset name lookups are the exception and
			// call their externs directly.
			Render_setFStop(fstop);
		}
		internal static float InternalGetFStop() {
			// The engine's current value is returned on each call, so reading FStop in a loop
			// costs one native call per read.
			return Render_getFStop();
		}
		/// <summary>
		/// Like every property in this class, FStop is static, and its native calls take no object
		/// handle. The value is therefore not tied to any camera or instance on the managed side.
		/// </summary>
		public static float FStop {
			get => InternalGetFStop();
			set => InternalSetFStop(value);
		}
		// exposureMode
		internal static void InternalSetExposureMode(int mode) {
			// The int is forwarded as-is, so a mode held in some enum elsewhere must be cast to
			// int before it is assigned.
			Render_setExposureMode(mode);
		}
		internal static int InternalGetExposureMode() {
			return Render_getExposureMode();
		}
		/// <summary>
		/// The exposure mode is a plain int passed through as-is; unlike TonemapperMode, no enum
		/// restricts it here.
		/// </summary>
		public static int ExposureMode {
			get => InternalGetExposureMode();
			set => InternalSetExposureMode(value);
		}
		// exposure
		internal static void InternalSetExposure(float exposure) {
			// The exposure value is passed by value and not adjusted on this side.
			Render_setExposure(exposure);
		}
		internal static float InternalGetExposure() {
			return Render_getExposure();
		}
		public static float Exposure {
			// Reading Exposure right after assigning it makes two native calls, one set and one
			// get, with nothing in between on this side.
			get => InternalGetExposure();
			set => InternalSetExposure(value);
		}
		// exposureAdaptation
		internal static void InternalSetExposureAdaptation(float adaptation) {
			// The adaptation value is forwarded in a single call with no managed bookkeeping.
			Render_setExposureAdaptation(adaptation);
		}
		internal static float InternalGetExposureAdaptation() {
			return Render_getExposureAdaptation();
		}
		public static float ExposureAdaptation {
			get => InternalGetExposureAdaptation();
			set => InternalSetExposureAdaptation(value);
		}
		// exposureMinLuminance
		internal static void InternalSetExposureMinLuminance(float luminance) {
			// The minimum luminance is sent alone, without reading the maximum first.
			Render_setExposureMinLuminance(luminance);
		}
		internal static float InternalGetExposureMinLuminance() {
			return Render_getExposureMinLuminance();
		}
		/// <summary>
		/// The minimum and maximum luminance are two separate engine values and are forwarded
		/// independently, so nothing on this side keeps the minimum at or below the maximum.
		/// </summary>
		public static float ExposureMinLuminance {
			get => InternalGetExposureMinLuminance();
			set => InternalSetExposureMinLuminance(value);
		}
		// exposureMaxLuminance
		internal static void InternalSetExposureMaxLuminance(float luminance) {
			// For example, assigning ExposureMaxLuminance = 0.5f while the minimum is 1 still
			// sends 0.5 unchanged. How the engine treats that pair is up to the engine.
			Render_setExposureMaxLuminance(luminance);
		}
		internal static float InternalGetExposureMaxLuminance() {
			return Render_getExposureMaxLuminance();
		}
		public static float ExposureMaxLuminance {
			get => InternalGetExposureMaxLuminance();
			set => InternalSetExposureMaxLuminance(value);
		}
		// whiteBalance
		internal static void InternalSetWhiteBalance(bool balance) {
			// The bool goes to the engine in one call, and any tuning values already sent stay as
			// they were.
			Render_setWhiteBalance(balance);
		}
		internal static bool InternalIsWhiteBalance() {
			return Render_isWhiteBalance();
		}
		/// <summary>
		/// Each effect has a boolean switch and separate tuning values. Setting the tuning values
		/// while the switch is off still forwards them to the engine.
		/// </summary>
		public static bool WhiteBalance {
			get => InternalIsWhiteBalance();
			set => InternalSetWhiteBalance(value);
		}
		// whiteBalanceIntensity
		internal static void InternalSetWhiteBalanceIntensity(float intensity) {
			// The intensity is forwarded whether WhiteBalance is currently true or false.
			Render_setWhiteBalanceIntensity(intensity);
		}
		internal static float InternalGetWhiteBalanceIntensity() {
			return Render_getWhiteBalanceIntensity();
		}
		public static float WhiteBalanceIntensity {
			get => InternalGetWhiteBalanceIntensity();
			set => InternalSetWhiteBalanceIntensity(value);
		}
		// whiteBalanceAdaptationTime
		internal static void InternalSetWhiteBalanceAdaptationTime(float time) {
			// The adaptation time is a float passed by value and not converted to any other unit
			// here.
			Render_setWhiteBalanceAdaptationTime(time);
		}
		internal static float InternalGetWhiteBalanceAdaptationTime() {
			return Render_getWhiteBalanceAdaptationTime();
		}
		public static float WhiteBalanceAdaptationTime {
			get => InternalGetWhiteBalanceAdaptationTime();
			set => InternalSetWhiteBalanceAdaptationTime(value);
		}
		// motionBlur
		internal static void InternalSetMotionBlur(bool blur) {
			// Turning motion blur off this way makes one native call and does not reset any of the
			// motion blur tuning values on this side.
			Render_setMotionBlur(blur);
		}
		internal static bool InternalIsMotionBlur() {
			return Render_isMotionBlur();
		}
		/// <summary>
		/// The motion blur tuning properties below are forwarded whether or not MotionBlur is on.
		/// </summary>
		public static bool MotionBlur {
			get => InternalIsMotionBlur();
			set => InternalSetMotionBlur(value);
		}
		// motionBlurPreset
		internal static void InternalSetMotionBlurPreset(int preset) {
			// An index outside 0 to MotionBlurPresetNumNames minus one still makes the native
			// call. The managed side neither throws nor clamps it.
			Render_setMotionBlurPreset(preset);
		}
		internal static int InternalGetMotionBlurPreset() {
			return Render_getMotionBlurPreset();
		}
		/// <summary>
		/// The preset is an int index into the engine's motion blur preset list, whose size is
		/// given by MotionBlurPresetNumNames.
		/// </summary>
		public static int MotionBlurPreset {
			get => InternalGetMotionBlurPreset();
			set => InternalSetMotionBlurPreset(value);
		}
		// motionBlurPreset
		internal static int InternalGetMotionBlurPresetNumNames() {
			// Each call asks the engine for the count again, because nothing here remembers it.
			return Render_getMotionBlurPresetNumNames();
		}
		/// <summary>
		/// This is the count of motion blur preset names, and it sets the upper bound for
		/// GetMotionBlurPresetName. It is read-only because the preset list belongs to the engine.
		/// </summary>
		public static int MotionBlurPresetNumNames {
			// Read the count once before a naming loop. Each access is a fresh native call, so
			// re-reading it in the loop condition calls into the engine on every iteration.
			get => InternalGetMotionBlurPresetNumNames();
		}
		/// <summary>
		/// num is forwarded unchecked. Valid indices run from zero to MotionBlurPresetNumNames
		/// minus one; for example, with a count of 3 the valid indices are 0, 1 and 2.
		/// </summary>
		public static string GetMotionBlurPresetName(int num) {
			// This lookup skips the Internal layer and calls the extern directly, returning a
			// newly marshalled string each time. For example, with a count of 2,
			// GetMotionBlurPresetName(0) returns the first of the two names.
			return Render_getMotionBlurPresetName(num);
		}
		// motionBlurCameraVelocity
		internal static void InternalSetMotionBlurCameraVelocity(bool velocity) {
			// The camera velocity flag is a separate bool export from the main MotionBlur switch.
			Render_setMotionBlurCameraVelocity(velocity);
		}
		internal static bool InternalIsMotionBlurCameraVelocity() {
			return Render_isMotionBlurCameraVelocity();
		}
		public static bool MotionBlurCameraVelocity {
			get => InternalIsMotionBlurCameraVelocity();
			set => InternalSetMotionBlurCameraVelocity(value);
		}
		// motionBlurVelocityScale
		internal static void InternalSetMotionBlurVelocityScale(float scale) {
			// The velocity scale is forwarded as a raw float, with no sign or range check.
			Render_setMotionBlurVelocityScale(scale);
		}
		internal static float InternalGetMotionBlurVelocityScale() {
			return Render_getMotionBlurVelocityScale();
		}
		public static float MotionBlurVelocityScale {
			get => InternalGetMotionBlurVelocityScale();
			set => InternalSetMotionBlurVelocityScale(value);
		}
		// motionBlurMaxVelocity
		internal static void InternalSetMotionBlurMaxVelocity(float velocity) {
			// The maximum velocity is forwarded independently of the velocity scale; neither one
			// is checked against the other here.
			Render_setMotionBlurMaxVelocity(velocity);
		}
		internal static float InternalGetMotionBlurMaxVelocity() {
			return Render_getMotionBlurMaxVelocity();
		}
		public static float MotionBlurMaxVelocity {
			get => InternalGetMotionBlurMaxVelocity();
			set => InternalSetMotionBlurMaxVelocity(value);
		}
		// motionBlurNoiseIntensity
		internal static void InternalSetMotionBlurNoiseIntensity(float intensity) {
			// The motion blur noise intensity is its own export and does not share a value with
			// NoiseIntensity.
			Render_setMotionBlurNoiseIntensity(intensity);
		}
		internal static float InternalGetMotionBlurNoiseIntensity() {
			return Render_getMotionBlurNoiseIntensity();
		}
		public static float MotionBlurNoiseIntensity {
			get => InternalGetMotionBlurNoiseIntensity();
			set => InternalSetMotionBlurNoiseIntensity(value);
		}
		// motionBlurNumSteps
		internal static void InternalSetMotionBlurNumSteps(int steps) {
			// For example, MotionBlurNumSteps = 0 sends 0 to the engine; the managed side does not
			// raise the int to 1.
			Render_setMotionBlurNumSteps(steps);
		}
		internal static int InternalGetMotionBlurNumSteps() {
			return Render_getMotionBlurNumSteps();
		}
		/// <summary>
		/// The step count is an int passed through without a lower bound on this side, so zero or
		/// negative values reach the engine unchanged.
		/// </summary>
		public static int MotionBlurNumSteps {
			get => InternalGetMotionBlurNumSteps();
			set => InternalSetMotionBlurNumSteps(value);
		}
		// motionBlurVelocityBlurSamples
		internal static void InternalSetMotionBlurVelocityBlurSamples(int samples) {
			// The sample count is an int forwarded unchanged, like the step count.
			Render_setMotionBlurVelocityBlurSamples(samples);
		}
		internal static int InternalGetMotionBlurVelocityBlurSamples() {
			return Render_getMotionBlurVelocityBlurSamples();
		}
		public static int MotionBlurVelocityBlurSamples {
			get => InternalGetMotionBlurVelocityBlurSamples();
			set => InternalSetMotionBlurVelocityBlurSamples(value);
		}
		// motionBlurVelocityBlurRadius
		internal static void InternalSetMotionBlurVelocityBlurRadius(float radius) {
			// The blur radius is a float passed by value without adjustment.
			Render_setMotionBlurVelocityBlurRadius(radius);
		}
		internal static float InternalGetMotionBlurVelocityBlurRadius() {
			return Render_getMotionBlurVelocityBlurRadius();
		}
		public static float MotionBlurVelocityBlurRadius {
			get => InternalGetMotionBlurVelocityBlurRadius();
			set => InternalSetMotionBlurVelocityBlurRadius(value);
		}
		// motionBlurDepthThresholdNear
		internal static void InternalSetMotionBlurDepthThresholdNear(float val) {
			// The near threshold is sent alone; the far threshold is not read or compared.
			Render_setMotionBlurDepthThresholdNear(val);
		}
		internal static float InternalGetMotionBlurDepthThresholdNear() {
			return Render_getMotionBlurDepthThresholdNear();
		}
		/// <summary>
		/// The near and far depth thresholds are set independently; this layer does not check how
		/// one relates to the other.
		/// </summary>
		public static float MotionBlurDepthThresholdNear {
			get => InternalGetMotionBlurDepthThresholdNear();
			set => InternalSetMotionBlurDepthThresholdNear(value);
		}
		// motionBlurDepthThresholdFar
		internal static void InternalSetMotionBlurDepthThresholdFar(float val) {
			// The far threshold is sent alone, mirroring the near one.
			Render_setMotionBlurDepthThresholdFar(val);
		}
		internal static float InternalGetMotionBlurDepthThresholdFar() {
			return Render_getMotionBlurDepthThresholdFar();
		}
		public static float MotionBlurDepthThresholdFar {
			get => InternalGetMotionBlurDepthThresholdFar();
			set => InternalSetMotionBlurDepthThresholdFar(value);
		}
		// DOF
		internal static void InternalSetDOF(bool dof) {
			// Switching DOF makes one native call and leaves every DOF tuning value as last sent.
			Render_setDOF(dof);
		}
		internal static bool InternalIsDOF() {
			return Render_isDOF();
		}
		/// <summary>
		/// DOF works the same way: its preset, quality and distances are forwarded regardless of
		/// this switch.
		/// </summary>
		public static bool DOF {
			get => InternalIsDOF();
			set => InternalSetDOF(value);
		}
		internal static void InternalSetDOFPreset(int preset) {
			// The preset index is forwarded unchecked, exactly like MotionBlurPreset.
			Render_setDOFPreset(preset);
		}
		internal static int InternalGetDOFPreset() {
			return Render_getDOFPreset();
		}
		/// <summary>
		/// The depth of field preset is an int index into the same list that DOFPresetNumNames
		/// counts.
		/// </summary>
		public static int DOFPreset {
			get => InternalGetDOFPreset();
			set => InternalSetDOFPreset(value);
		}
		internal static int InternalGetDOFPresetNumNames() {
			// A fresh native call is made on each request for the depth of field preset count.
			return Render_getDOFPresetNumNames();
		}
		/// <summary>
		/// This is the number of depth of field preset names the engine reports; it is read-only
		/// and bounds GetDOFPresetName.
		/// </summary>
		public static int DOFPresetNumNames {
			// As with the motion blur count, each read is a separate native call. For example,
			// with 5 presets, a loop that reads DOFPresetNumNames in its condition makes 6 count
			// calls.
			get => InternalGetDOFPresetNumNames();
		}
		/// <summary>
		/// num is forwarded unchecked, like the motion blur lookup. Keep it between zero and
		/// DOFPresetNumNames minus one.
		/// </summary>
		public static string GetDOFPresetName(int num) {
			// This calls the extern directly rather than through an Internal method. For example,
			// with DOFPresetNumNames at 4, the valid calls are GetDOFPresetName(0) through
			// GetDOFPresetName(3).
			return Render_getDOFPresetName(num);
		}
		// DOFIncreasedAccuracy
		internal static void InternalSetDOFIncreasedAccuracy(bool accuracy) {
			// The increased-accuracy flag is a separate bool export from the DOF switch.
			Render_setDOFIncreasedAccuracy(accuracy);
		}
		internal static bool InternalIsDOFIncreasedAccuracy() {
			return Render_isDOFIncreasedAccuracy();
		}
		public static bool DOFIncreasedAccuracy {
			get => InternalIsDOFIncreasedAccuracy();
			set => InternalSetDOFIncreasedAccuracy(value);
		}
		// DOFFocusImprovement
		internal static void InternalSetDOFFocusImprovement(bool improvement) {
			// The focus improvement flag is forwarded on its own, like the accuracy flag.
			Render_setDOFFocusImprovement(improvement);
		}
		internal static bool InternalIsDOFFocusImprovement() {
			return Render_isDOFFocusImprovement();
		}
		public static bool DOFFocusImprovement {
			get => InternalIsDOFFocusImprovement();
			set => InternalSetDOFFocusImprovement(value);
		}
		// DOFQuality
		internal static void InternalSetDOFQuality(int quality) {
			// The quality level is a raw int, and no enum limits which numbers can be sent.
			Render_setDOFQuality(quality);
		}
		internal static int InternalGetDOFQuality() {
			return Render_getDOFQuality();
		}
		public static int DOFQuality {
			get => InternalGetDOFQuality();
			set => InternalSetDOFQuality(value);
		}
		// DOFResolution
		internal static void InternalSetDOFResolution(int resolution) {
			// The resolution is an int forwarded as given.
			Render_setDOFResolution(resolution);
		}
		internal static int InternalGetDOFResolution() {
			return Render_getDOFResolution();
		}
		public static int DOFResolution {
			get => InternalGetDOFResolution();
			set => InternalSetDOFResolution(value);
		}
		// DOFBokehMode
		internal static void InternalSetDOFBokehMode(int mode) {
			// The bokeh mode is a raw int, and the engine alone defines its meaning.
			Render_setDOFBokehMode(mode);
		}
		internal static int InternalGetDOFBokehMode() {
			return Render_getDOFBokehMode();
		}
		public static int DOFBokehMode {
			get => InternalGetDOFBokehMode();
			set => InternalSetDOFBokehMode(value);
		}
		// DOFFocalDistance
		internal static void InternalSetDOFFocalDistance(float distance) {
			// The focal distance is sent as a float without being compared against the near or far
			// distances.
			Render_setDOFFocalDistance(distance);
		}
		internal static float InternalGetDOFFocalDistance() {
			return Render_getDOFFocalDistance();
		}
		public static float DOFFocalDistance {
			get => InternalGetDOFFocalDistance();
			set => InternalSetDOFFocalDistance(value);
		}
		// DOFChromaticAberration
		internal static void InternalSetDOFChromaticAberration(float aberration) {
			// This DOF aberration value is a separate export from the screen-wide
			// ChromaticAberration settings further down, so changing one sends nothing to the
			// other.
			Render_setDOFChromaticAberration(aberration);
		}
		internal static float InternalGetDOFChromaticAberration() {
			return Render_getDOFChromaticAberration();
		}
		public static float DOFChromaticAberration {
			get => InternalGetDOFChromaticAberration();
			set => InternalSetDOFChromaticAberration(value);
		}
		// DOFBlur
		internal static void InternalSetDOFBlur(float blur) {
			// The DOF blur amount is forwarded by value without clamping.
			Render_setDOFBlur(blur);
		}
		internal static float InternalGetDOFBlur() {
			return Render_getDOFBlur();
		}
		public static float DOFBlur {
			get => InternalGetDOFBlur();
			set => InternalSetDOFBlur(value);
		}
		// DOFFarDistance
		internal static void InternalSetDOFFarDistance(float distance) {
			// The far distance is sent alone; its focal offset needs its own call.
			Render_setDOFFarDistance(distance);
		}
		internal static float InternalGetDOFFarDistance() {
			return Render_getDOFFarDistance();
		}
		/// <summary>
		/// The far and near distances, and their focal offsets, are each forwarded on their own, so
		/// the managed side keeps no ordering between them or DOFFocalDistance.
		/// </summary>
		public static float DOFFarDistance {
			get => InternalGetDOFFarDistance();
			set => InternalSetDOFFarDistance(value);
		}
		// DOFFarFocalOffset
		internal static void InternalSetDOFFarFocalOffset(float offset) {
			// The far focal offset is forwarded without reference to DOFFarDistance.
			Render_setDOFFarFocalOffset(offset);
		}
		internal static float InternalGetDOFFarFocalOffset() {
			return Render_getDOFFarFocalOffset();
		}
		public static float DOFFarFocalOffset {
			get => InternalGetDOFFarFocalOffset();
			set => InternalSetDOFFarFocalOffset(value);
		}
		// DOFNearDistance
		internal static void InternalSetDOFNearDistance(float distance) {
			// The near distance is sent alone; its focal offset needs its own call.
			Render_setDOFNearDistance(distance);
		}
		internal static float InternalGetDOFNearDistance() {
			return Render_getDOFNearDistance();
		}
		public static float DOFNearDistance {
			get => InternalGetDOFNearDistance();
			set => InternalSetDOFNearDistance(value);
		}
		// DOFNearFocalOffset
		internal static void InternalSetDOFNearFocalOffset(float offset) {
			// The near focal offset is forwarded without reference to DOFNearDistance.
			Render_setDOFNearFocalOffset(offset);
		}
		internal static float InternalGetDOFNearFocalOffset() {
			return Render_getDOFNearFocalOffset();
		}
		public static float DOFNearFocalOffset {
			get => InternalGetDOFNearFocalOffset();
			set => InternalSetDOFNearFocalOffset(value);
		}
		// bloom
		internal static void InternalSetBloom(bool bloom) {
			// Toggling bloom is a single native call and resets none of the bloom values.
			Render_setBloom(bloom);
		}
		internal static bool InternalIsBloom() {
			return Render_isBloom();
		}
		/// <summary>
		/// The bloom resolution, passes, scale and power are kept in the engine independently of
		/// this switch.
		/// </summary>
		public static bool Bloom {
			get => InternalIsBloom();
			set => InternalSetBloom(value);
		}
		// bloomResolution
		internal static void InternalSetBloomResolution(int resolution) {
			// The bloom resolution is an int forwarded as given.
			Render_setBloomResolution(resolution);
		}
		internal static int InternalGetBloomResolution() {
			return Render_getBloomResolution();
		}
		public static int BloomResolution {
			get => InternalGetBloomResolution();
			set => InternalSetBloomResolution(value);
		}
		// bloomPasses
		internal static void InternalSetBloomPasses(int passes) {
			// The pass count is an int, so zero and negative values pass through this layer
			// unchanged.
			Render_setBloomPasses(passes);
		}
		internal static int InternalGetBloomPasses() {
			return Render_getBloomPasses();
		}
		public static int BloomPasses {
			get => InternalGetBloomPasses();
			set => InternalSetBloomPasses(value);
		}
		// bloomScale
		internal static void InternalSetBloomScale(float scale) {
			// The bloom scale is forwarded as a raw float.
			Render_setBloomScale(scale);
		}
		internal static float InternalGetBloomScale() {
			return Render_getBloomScale();
		}
		public static float BloomScale {
			get => InternalGetBloomScale();
			set => InternalSetBloomScale(value);
		}
		// bloomPower
		internal static void InternalSetBloomPower(float power) {
			// The bloom power is forwarded as a raw float, independent of the scale.
			Render_setBloomPower(power);
		}
		internal static float InternalGetBloomPower() {
			return Render_getBloomPower();
		}
		public static float BloomPower {
			get => InternalGetBloomPower();
			set => InternalSetBloomPower(value);
		}
		// tonemapper
		internal static void InternalSetTonemapper(bool tonemapper) {
			// Only the on/off state is sent here; the current TonemapperMode is neither read nor
			// changed.
			Render_setTonemapper(tonemapper);
		}
		internal static bool InternalIsTonemapper() {
			return Render_isTonemapper();
		}
		/// <summary>
		/// This only switches tone mapping on or off. Which curve is applied is chosen separately
		/// through TonemapperMode.
		/// </summary>
		public static bool Tonemapper {
			get => InternalIsTonemapper();
			set => InternalSetTonemapper(value);
		}
		internal static void InternalSetTonemapperMode(TONEMAPPER mode) {
			// The enum is passed straight through. Because C# enums accept any value of their
			// underlying type, a number cast to TONEMAPPER with no named member is still sent.
			Render_setTonemapperMode(mode);
		}
		internal static TONEMAPPER InternalGetTonemapperMode() {
			// The engine's reply is reinterpreted as TONEMAPPER without a check, so a number with
			// no named member comes back as an unnamed enum value rather than an error.
			return Render_getTonemapperMode();
		}
		/// <summary>
		/// TonemapperMode uses the TONEMAPPER enum rather than a raw int, so only that enum's
		/// values can be passed without a cast. The Filmic, Reinhard and ACES groups below each
		/// configure their own curve.
		/// </summary>
		public static TONEMAPPER TonemapperMode {
			get => InternalGetTonemapperMode();
			set => InternalSetTonemapperMode(value);
		}
		// filmicShoulderScale
		internal static void InternalSetFilmicShoulderScale(float scale) {
			// The Filmic shoulder scale is one of several independent Filmic curve floats, each
			// sent with its own call.
			Render_setFilmicShoulderScale(scale);
		}
		internal static float InternalGetFilmicShoulderScale() {
			return Render_getFilmicShoulderScale();
		}
		public static float FilmicShoulderScale {
			get => InternalGetFilmicShoulderScale();
			set => InternalSetFilmicShoulderScale(value);
		}
		// filmicLinearScale
		internal static void InternalSetFilmicLinearScale(float scale) {
			// The linear scale and the linear angle are separate exports, so changing the linear
			// segment fully takes two calls.
			Render_setFilmicLinearScale(scale);
		}
		internal static float InternalGetFilmicLinearScale() {
			return Render_getFilmicLinearScale();
		}
		public static float FilmicLinearScale {
			get => InternalGetFilmicLinearScale();
			set => InternalSetFilmicLinearScale(value);
		}
		// filmicLinearAngle
		internal static void InternalSetFilmicLinearAngle(float angle) {
			Render_setFilmicLinearAngle(angle);
		}
		internal static float InternalGetFilmicLinearAngle() {
			return Render_getFilmicLinearAngle();
		}
		public static float FilmicLinearAngle {
			get => InternalGetFilmicLinearAngle();
			set => InternalSetFilmicLinearAngle(value);
		}
		// filmicToeScale
		internal static void InternalSetFilmicToeScale(float scale) {
			// The toe scale is forwarded separately from the toe numerator and denominator.
			Render_setFilmicToeScale(scale);
		}
		internal static float InternalGetFilmicToeScale() {
			return Render_getFilmicToeScale();
		}
		public static float FilmicToeScale {
			get => InternalGetFilmicToeScale();
			set => InternalSetFilmicToeScale(value);
		}
		// filmicToeNumerator
		internal static void InternalSetFilmicToeNumerator(float numerator) {
			// The numerator is sent without reading the current denominator.
			Render_setFilmicToeNumerator(numerator);
		}
		internal static float InternalGetFilmicToeNumerator() {
			return Render_getFilmicToeNumerator();
		}
		public static float FilmicToeNumerator {
			get => InternalGetFilmicToeNumerator();
			set => InternalSetFilmicToeNumerator(value);
		}
		// filmicToeDenominator
		internal static void InternalSetFilmicToeDenominator(float denominator) {
			// The denominator is forwarded as given, so a value of 0 still reaches the engine
			// unchanged from this layer.
			Render_setFilmicToeDenominator(denominator);
		}
		internal static float InternalGetFilmicToeDenominator() {
			return Render_getFilmicToeDenominator();
		}
		public static float FilmicToeDenominator {
			get => InternalGetFilmicToeDenominator();
			set => InternalSetFilmicToeDenominator(value);
		}
		// filmicWhiteLevel
		internal static void InternalSetFilmicWhiteLevel(float level) {
			// The white level is a single float forwarded by value.
			Render_setFilmicWhiteLevel(level);
		}
		internal static float InternalGetFilmicWhiteLevel() {
			return Render_getFilmicWhiteLevel();
		}
		public static float FilmicWhiteLevel {
			get => InternalGetFilmicWhiteLevel();
			set => InternalSetFilmicWhiteLevel(value);
		}
		// filmicSaturationRecovery
		internal static void InternalSetFilmicSaturationRecovery(float recovery) {
			// The saturation recovery value is forwarded whatever the current tonemapper mode is.
			Render_setFilmicSaturationRecovery(recovery);
		}
		internal static float InternalGetFilmicSaturationRecovery() {
			return Render_getFilmicSaturationRecovery();
		}
		public static float FilmicSaturationRecovery {
			get => InternalGetFilmicSaturationRecovery();
			set => InternalSetFilmicSaturationRecovery(value);
		}
		// reinhardContribution
		internal static void InternalSetReinhardContribution(float contribution) {
			// The Reinhard contribution is sent without reference to the luma-based contribution.
			Render_setReinhardContribution(contribution);
		}
		internal static float InternalGetReinhardContribution() {
			return Render_getReinhardContribution();
		}
		public static float ReinhardContribution {
			get => InternalGetReinhardContribution();
			set => InternalSetReinhardContribution(value);
		}
		// reinhardLumaBasedContribution
		internal static void InternalSetReinhardLumaBasedContribution(float contribution) {
			// The luma-based contribution has its own export, separate from ReinhardContribution.
			Render_setReinhardLumaBasedContribution(contribution);
		}
		internal static float InternalGetReinhardLumaBasedContribution() {
			return Render_getReinhardLumaBasedContribution();
		}
		public static float ReinhardLumaBasedContribution {
			get => InternalGetReinhardLumaBasedContribution();
			set => InternalSetReinhardLumaBasedContribution(value);
		}
		// ACESWithReinhardMix
		internal static void InternalSetACESWithReinhardMix(float mix) {
			// No clamp to any range is applied to the mix here, so 1.5 reaches the engine as 1.5.
			Render_setACESWithReinhardMix(mix);
		}
		internal static float InternalGetACESWithReinhardMix() {
			return Render_getACESWithReinhardMix();
		}
		public static float ACESWithReinhardMix {
			get => InternalGetACESWithReinhardMix();
			set => InternalSetACESWithReinhardMix(value);
		}
		// ACESWhiteClip
		internal static void InternalSetACESWhiteClip(float clip) {
			// The plain ACES white clip is separate from ACESWithReinhardWhiteClip; setting one
			// leaves the other unchanged.
			Render_setACESWhiteClip(clip);
		}
		internal static float InternalGetACESWhiteClip() {
			return Render_getACESWhiteClip();
		}
		public static float ACESWhiteClip {
			get => InternalGetACESWhiteClip();
			set => InternalSetACESWhiteClip(value);
		}
		// ACESToe
		internal static void InternalSetACESToe(float toe) {
			// The plain ACES toe is forwarded as a raw float.
			Render_setACESToe(toe);
		}
		internal static float InternalGetACESToe() {
			return Render_getACESToe();
		}
		public static float ACESToe {
			get => InternalGetACESToe();
			set => InternalSetACESToe(value);
		}
		// ACESShoulderAngle
		internal static void InternalSetACESShoulderAngle(float angle) {
			// The shoulder angle, strength and length are three separate exports, so reshaping the
			// shoulder takes up to three calls.
			Render_setACESShoulderAngle(angle);
		}
		internal static float InternalGetACESShoulderAngle() {
			return Render_getACESShoulderAngle();
		}
		public static float ACESShoulderAngle {
			get => InternalGetACESShoulderAngle();
			set => InternalSetACESShoulderAngle(value);
		}
		// ACESShoulderStrength
		internal static void InternalSetACESShoulderStrength(float strength) {
			// The shoulder strength is sent without reading the angle or length.
			Render_setACESShoulderStrength(strength);
		}
		internal static float InternalGetACESShoulderStrength() {
			return Render_getACESShoulderStrength();
		}
		public static float ACESShoulderStrength {
			get => InternalGetACESShoulderStrength();
			set => InternalSetACESShoulderStrength(value);
		}
		// ACESShoulderLength
		internal static void InternalSetACESShoulderLength(float length) {
			// The shoulder length is forwarded as given.
			Render_setACESShoulderLength(length);
		}
		internal static float InternalGetACESShoulderLength() {
			return Render_getACESShoulderLength();
		}
		public static float ACESShoulderLength {
			get => InternalGetACESShoulderLength();
			set => InternalSetACESShoulderLength(value);
		}
		// ACESWithReinhardWhiteClip
		internal static void InternalSetACESWithReinhardWhiteClip(float clip) {
			// The ACES-with-Reinhard white clip has its own export, distinct from ACESWhiteClip.
			Render_setACESWithReinhardWhiteClip(clip);
		}
		internal static float InternalGetACESWithReinhardWhiteClip() {
			return Render_getACESWithReinhardWhiteClip();
		}
		public static float ACESWithReinhardWhiteClip {
			get => InternalGetACESWithReinhardWhiteClip();
			set => InternalSetACESWithReinhardWhiteClip(value);
		}
		// ACESWithReinhardToe
		internal static void InternalSetACESWithReinhardToe(float toe) {
			// The ACES-with-Reinhard toe is forwarded independently of the plain ACES toe.
			Render_setACESWithReinhardToe(toe);
		}
		internal static float InternalGetACESWithReinhardToe() {
			return Render_getACESWithReinhardToe();
		}
		public static float ACESWithReinhardToe {
			get => InternalGetACESWithReinhardToe();
			set => InternalSetACESWithReinhardToe(value);
		}
		// ACESWithReinhardShoulderAngle
		internal static void InternalSetACESWithReinhardShoulderAngle(float angle) {
			// The shoulder angle for the blended curve is sent without touching the plain ACES
			// shoulder.
			Render_setACESWithReinhardShoulderAngle(angle);
		}
		internal static float InternalGetACESWithReinhardShoulderAngle() {
			return Render_getACESWithReinhardShoulderAngle();
		}
		public static float ACESWithReinhardShoulderAngle {
			get => InternalGetACESWithReinhardShoulderAngle();
			set => InternalSetACESWithReinhardShoulderAngle(value);
		}
		// ACESWithReinhardShoulderStrength
		internal static void InternalSetACESWithReinhardShoulderStrength(float strength) {
			// The strength of the blended curve's shoulder is forwarded as a raw float.
			Render_setACESWithReinhardShoulderStrength(strength);
		}
		internal static float InternalGetACESWithReinhardShoulderStrength() {
			return Render_getACESWithReinhardShoulderStrength();
		}
		public static float ACESWithReinhardShoulderStrength {
			get => InternalGetACESWithReinhardShoulderStrength();
			set => InternalSetACESWithReinhardShoulderStrength(value);
		}
		// ACESWithReinhardShoulderLength
		internal static void InternalSetACESWithReinhardShoulderLength(float length) {
			// The length of the blended curve's shoulder is forwarded as given.
			Render_setACESWithReinhardShoulderLength(length);
		}
		internal static float InternalGetACESWithReinhardShoulderLength() {
			return Render_getACESWithReinhardShoulderLength();
		}
		public static float ACESWithReinhardShoulderLength {
			get => InternalGetACESWithReinhardShoulderLength();
			set => InternalSetACESWithReinhardShoulderLength(value);
		}
		// chromaticAberration
		internal static void InternalSetChromaticAberration(bool aberration) {
			// Switching screen-wide chromatic aberration does not affect DOFChromaticAberration,
			// which has its own export.
			Render_setChromaticAberration(aberration);
		}
		internal static bool InternalIsChromaticAberration() {
			return Render_isChromaticAberration();
		}
		/// <summary>
		/// The chromatic aberration intensity, noise and sample count are set separately from this
		/// switch and are not checked against it.
		/// </summary>
		public static bool ChromaticAberration {
			get => InternalIsChromaticAberration();
			set => InternalSetChromaticAberration(value);
		}
		// chromaticAberrationIntensity
		internal static void InternalSetChromaticAberrationIntensity(float intensity) {
			// The intensity is forwarded as a raw float.
			Render_setChromaticAberrationIntensity(intensity);
		}
		internal static float InternalGetChromaticAberrationIntensity() {
			return Render_getChromaticAberrationIntensity();
		}
		public static float ChromaticAberrationIntensity {
			get => InternalGetChromaticAberrationIntensity();
			set => InternalSetChromaticAberrationIntensity(value);
		}
		// chromaticAberrationNoiseIntensity
		internal static void InternalSetChromaticAberrationNoiseIntensity(float intensity) {
			// The noise intensity for chromatic aberration is separate from both NoiseIntensity
			// and MotionBlurNoiseIntensity.
			Render_setChromaticAberrationNoiseIntensity(intensity);
		}
		internal static float InternalGetChromaticAberrationNoiseIntensity() {
			return Render_getChromaticAberrationNoiseIntensity();
		}
		public static float ChromaticAberrationNoiseIntensity {
			get => InternalGetChromaticAberrationNoiseIntensity();
			set => InternalSetChromaticAberrationNoiseIntensity(value);
		}
		// chromaticAberrationSamples
		internal static void InternalSetChromaticAberrationSamples(int samples) {
			// The sample count crosses as an int, so negative numbers can be represented and are
			// passed through.
			Render_setChromaticAberrationSamples(samples);
		}
		internal static int InternalGetChromaticAberrationSamples() {
			return Render_getChromaticAberrationSamples();
		}
		/// <summary>
		/// The sample count is forwarded unchecked as well; any limit is enforced in the engine.
		/// </summary>
		public static int ChromaticAberrationSamples {
			get => InternalGetChromaticAberrationSamples();
			set => InternalSetChromaticAberrationSamples(value);
		}
		// noise
		internal static void InternalSetNoise(bool noise) {
			// The noise switch is one native call, and the stored intensity stays as last sent.
			Render_setNoise(noise);
		}
		internal static bool InternalIsNoise() {
			return Render_isNoise();
		}
		public static bool Noise {
			get => InternalIsNoise();
			set => InternalSetNoise(value);
		}
		// noiseIntensity
		internal static void InternalSetNoiseIntensity(float intensity) {
			// The intensity is forwarded whether Noise is currently on or off.
			Render_setNoiseIntensity(intensity);
		}
		internal static float InternalGetNoiseIntensity() {
			return Render_getNoiseIntensity();
		}
		public static float NoiseIntensity {
			get => InternalGetNoiseIntensity();
			set => InternalSetNoiseIntensity(value);
		}
		// vignetteMask
		internal static void InternalSetVignetteMask(bool mask) {
			// Toggling the vignette mask sends only the bool; the path and values stay as last
			// set.
			Render_setVignetteMask(mask);
		}
		internal static bool InternalIsVignetteMask() {
			return Render_isVignetteMask();
		}
		/// <summary>
		/// The vignette mask intensity, power and texture path are set separately from this switch.
		/// </summary>
		public static bool VignetteMask {
			get => InternalIsVignetteMask();
			set => InternalSetVignetteMask(value);
		}
		// vignetteMaskIntensity
		internal static void InternalSetVignetteMaskIntensity(float intensity) {
			// The vignette intensity is forwarded as a raw float.
			Render_setVignetteMaskIntensity(intensity);
		}
		internal static float InternalGetVignetteMaskIntensity() {
			return Render_getVignetteMaskIntensity();
		}
		public static float VignetteMaskIntensity {
			get => InternalGetVignetteMaskIntensity();
			set => InternalSetVignetteMaskIntensity(value);
		}
		// vignetteMaskPower
		internal static void InternalSetVignetteMaskPower(float power) {
			// The vignette power is sent independently of the intensity.
			Render_setVignetteMaskPower(power);
		}
		internal static float InternalGetVignetteMaskPower() {
			return Render_getVignetteMaskPower();
		}
		public static float VignetteMaskPower {
			get => InternalGetVignetteMaskPower();
			set => InternalSetVignetteMaskPower(value);
		}
		// vignetteMaskTexturePath
		internal static void InternalSetVignetteMaskTexturePath(string path) {
			// The engine receives its own marshalled copy of the string, so the caller's string is
			// not tied to the engine's state afterward.
			Render_setVignetteMaskTexturePath(path);
		}
		internal static string InternalGetVignetteMaskTexturePath() {
			// A new managed string is produced from the native text on each read, so comparing the
			// result with a previously assigned path needs value equality, not reference equality.
			return Render_getVignetteMaskTexturePath();
		}
		/// <summary>
		/// The path string is marshalled to the engine as given. Any null or empty path is handled
		/// by the engine, not here.
		/// </summary>
		public static string VignetteMaskTexturePath {
			get => InternalGetVignetteMaskTexturePath();
			set => InternalSetVignetteMaskTexturePath(value);
		}
		// cross
		internal static void InternalSetCross(bool cross) {
			// The cross switch is sent alone, without any of the cross tuning values.
			Render_setCross(cross);
		}
		internal static bool InternalIsCross() {
			return Render_isCross();
		}
		/// <summary>
		/// The cross flare's shafts, length, scale, angle, threshold and colour are forwarded
		/// whether or not this switch is on.
		/// </summary>
		public static bool Cross {
			get => InternalIsCross();
			set => InternalSetCross(value);
		}
		// crossShafts
		internal static void InternalSetCrossShafts(int shafts) {
			// The int is forwarded unchanged, so zero or negative shaft counts reach the engine
			// from this layer.
			Render_setCrossShafts(shafts);
		}
		internal static int InternalGetCrossShafts() {
			return Render_getCrossShafts();
		}
		/// <summary>
		/// The shaft count is a raw int with no validation in this layer.
		/// </summary>
		public static int CrossShafts {
			get => InternalGetCrossShafts();
			set => InternalSetCrossShafts(value);
		}
		// crossLength
		internal static void InternalSetCrossLength(float length) {
			// The cross length is a raw float sent by value.
			Render_setCrossLength(length);
		}
		internal static float InternalGetCrossLength() {
			return Render_getCrossLength();
		}
		public static float CrossLength {
			get => InternalGetCrossLength();
			set => InternalSetCrossLength(value);
		}
		// crossScale
		internal static void InternalSetCrossScale(float scale) {
			// The cross scale is forwarded independently of its length.
			Render_setCrossScale(scale);
		}
		internal static float InternalGetCrossScale() {
			return Render_getCrossScale();
		}
		public static float CrossScale {
			get => InternalGetCrossScale();
			set => InternalSetCrossScale(value);
		}
		// crossAngle
		internal static void InternalSetCrossAngle(float angle) {
			// The cross angle is forwarded as given, with no wrapping or normalisation on this
			// side.
			Render_setCrossAngle(angle);
		}
		internal static float InternalGetCrossAngle() {
			return Render_getCrossAngle();
		}
		public static float CrossAngle {
			get => InternalGetCrossAngle();
			set => InternalSetCrossAngle(value);
		}
		// crossThreshold
		internal static void InternalSetCrossThreshold(float threshold) {
			// The cross threshold is a raw float sent by value.
			Render_setCrossThreshold(threshold);
		}
		internal static float InternalGetCrossThreshold() {
			return Render_getCrossThreshold();
		}
		public static float CrossThreshold {
			get => InternalGetCrossThreshold();
			set => InternalSetCrossThreshold(value);
		}
		// crossColor
		internal static void InternalSetCrossColor(in vec4 color) {
			// The colour is passed with in, as a read-only reference, so the vec4 is not copied
			// for the call and the engine cannot change the caller's value.
			Render_setCrossColor(in color);
		}
		internal static vec4 InternalGetCrossColor() {
			// The engine fills the vec4 through an out parameter instead of returning it, so the
			// struct is written straight into this local and then copied out to the caller.
			Render_getCrossColor(out var ret 
			);
			// ret is returned by value, so the caller gets its own vec4 that is separate from the
			// engine's state.
			return ret;
		}
		/// <summary>
		/// Because CrossColor returns a struct copy, changing one component of the result has no
		/// effect on the engine; read the colour, change it, and assign the whole vec4 back.
		/// </summary>
		public static vec4 CrossColor {
			get => InternalGetCrossColor();
			set => InternalSetCrossColor(value);
		}
		// lens
		internal static void InternalSetLens(bool lens) {
			// The lens switch is sent alone; the lens values stay as last set.
			Render_setLens(lens);
		}
		internal static bool InternalIsLens() {
			return Render_isLens();
		}
		/// <summary>
		/// The lens flare settings are forwarded independently of this switch as well.
		/// </summary>
		public static bool Lens {
			get => InternalIsLens();
			set => InternalSetLens(value);
		}
		// lensScale
		internal static void InternalSetLensScale(float scale) {
			// The lens scale is forwarded as a raw float.
			Render_setLensScale(scale);
		}
		internal static float InternalGetLensScale() {
			return Render_getLensScale();
		}
		public static float LensScale {
			get => InternalGetLensScale();
			set => InternalSetLensScale(value);
		}
		// lensLength
		internal static void InternalSetLensLength(float length) {
			// The lens length is sent independently of the scale and radius.
			Render_setLensLength(length);
		}
		internal static float InternalGetLensLength() {
			return Render_getLensLength();
		}
		public static float LensLength {
			get => InternalGetLensLength();
			set => InternalSetLensLength(value);
		}
		// lensRadius
		internal static void InternalSetLensRadius(float radius) {
			// The lens radius is forwarded as given.
			Render_setLensRadius(radius);
		}
		internal static float InternalGetLensRadius() {
			return Render_getLensRadius();
		}
		public static float LensRadius {
			get => InternalGetLensRadius();
			set => InternalSetLensRadius(value);
		}
		// lensThreshold
		internal static void InternalSetLensThreshold(float threshold) {
			// The lens threshold is a raw float with no range check here.
			Render_setLensThreshold(threshold);
		}
		internal static float InternalGetLensThreshold() {
			return Render_getLensThreshold();
		}
		public static float LensThreshold {
			get => InternalGetLensThreshold();
			set => InternalSetLensThreshold(value);
		}
		// lensColor
		internal static void InternalSetLensColor(in vec4 color) {
			// The lens colour crosses by read-only reference, following the same pattern as
			// CrossColor.
			Render_setLensColor(in color);
		}
		internal static vec4 InternalGetLensColor() {
			// The native call fills ret through the out pointer; the local only receives the value
			// and hands it back.
			Render_getLensColor(out var ret 
			);
			return ret;
		}
		/// <summary>
		/// LensColor works like CrossColor: a change to a component of the returned vec4 never
		/// reaches the engine unless the whole value is assigned back.
		/// </summary>
		public static vec4 LensColor {
			get => InternalGetLensColor();
			set => InternalSetLensColor(value);
		}
		// lensDispersion
		internal static void InternalSetLensDispersion(in vec3 dispersion) {
			// The dispersion vector is passed by read-only reference in the same way as the
			// colours.
			Render_setLensDispersion(in dispersion);
		}
		internal static vec3 InternalGetLensDispersion() {
			// The getter uses an out parameter, so ret is fully written by the native call before
			// it is returned.
			Render_getLensDispersion(out var ret 
			);
			return ret;
		}
		/// <summary>
		/// LensDispersion is a vec3, one value per component, and follows the same copy rule:
		/// assign the whole vector to change it.
		/// </summary>
		public static vec3 LensDispersion {
			get => InternalGetLensDispersion();
			set => InternalSetLensDispersion(value);
		}
		// wireframeColor
		internal static void InternalSetWireframeColor(in vec4 color) {
			// The wireframe colour is passed by read-only reference, so all four components go in
			// one call.
			Render_setWireframeColor(in color);
		}
		internal static vec4 InternalGetWireframeColor() {
			// The engine writes the whole vec4 into ret through the out pointer before ret is
			// returned by value.
			Render_getWireframeColor(out var ret 
			);
			return ret;
		}
		/// <summary>
		/// WireframeColor also returns a copy; edits to a component of the result only take effect
		/// once the whole vec4 is assigned back.
		/// </summary>
		public static vec4 WireframeColor {
			get => InternalGetWireframeColor();
			set => InternalSetWireframeColor(value);
		}
		// backgroundColor
		internal static void InternalSetBackgroundColor(in vec4 color) {
			// Like the other colour setters, this passes the background colour by read-only
			// reference and forwards every component unchanged.
			Render_setBackgroundColor(in color);
		}
	}
}
#pragma warning restore 1591
