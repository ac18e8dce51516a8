/*
 * Exposes game classes, engine and library types, and delegate types to a tolua-based Lua state so
 * that Lua scripts can use them. Bind walks a tree of modules with balanced BeginModule/EndModule
 * calls. Inside it, each generated wrap class's Register adds a type, and RegFunction adds a
 * delegate factory. It then queues a few engine types as preloads instead of binding them at once.
 * Each delegate factory turns a Lua function, optionally paired with a self table, into a typed C#
 * delegate and pushes that delegate back to Lua as its single result. Each LuaOpen_ loader runs
 * when Lua requires its name, registers that one type under UnityEngine and returns its metatable
 * reference.
 */
using System;
using LuaInterface;

public static class LuaBinder
{
	/// <summary>
	/// Scripts see none of these names until this runs on their state. The calls form a stack of
	/// open tables: each BeginModule pushes a table that later Register and RegFunction calls fill,
	/// and each EndModule pops it. So every Begin here has exactly one matching End, and their
	/// nesting spells the Lua path, such as DG.Tweening.Core. Note that this L is the managed
	/// LuaState, while the callbacks below receive a raw IntPtr.
	/// </summary>
	public static void Bind(LuaState L)
	{
		// realtimeSinceStartup is in seconds as a float and is not scaled by Time.timeScale, so
		// the logged cost is wall-clock time spent binding.
		float start = UnityEngine.Time.realtimeSinceStartup;

		// A null name opens the global level rather than a named table, so everything registered
		// before the next BeginModule becomes a top-level Lua name. The final EndModule before
		// BeginPreLoad closes it.
		L.BeginModule(null);

		LuaInterface_DebuggerWrap.Register(L);
		LuaProfilerWrap.Register(L);
		FishHelperWrap.Register(L);
		UScrollRectWrap.Register(L);
		NetPacketCenterWrap.Register(L);
		UIMonoBehaviourWrap.Register(L);
		WindowMgrWrap.Register(L);
		TCPClientMgrWrap.Register(L);
		WebClientGroupWrap.Register(L);
		TcpClientUnitWrap.Register(L);
		ByteBufferWrap.Register(L);
		GameUtilsWrap.Register(L);
		ResourceMgrWrap.Register(L);
		GameMgrWrap.Register(L);
		UINetLoadingWrap.Register(L);
		UIMessageBoxWrap.Register(L);
		UISimpleMsgWrap.Register(L);
		UIWorldBannerMsgWrap.Register(L);
		EntityCameraWrap.Register(L);
		ETCJoystickWrap.Register(L);
		MonoEntityWrap.Register(L);
		SceneDataWrap.Register(L);
		TweenMaterialColorWrap.Register(L);
		UIFollowWorldTransformWrap.Register(L);
		GameObjectPoolWrap.Register(L);
		EventTriggerListenerWrap.Register(L);
		AudioManagerWrap.Register(L);
		HttpRequestMgrWrap.Register(L);
		ScreenRatioInfoWrap.Register(L);
		LightningAnimWrap.Register(L);
		GamePaySDKWrap.Register(L);
		NativeMsgListenerWrap.Register(L);
		UniWebViewWrap.Register(L);
		UniWebViewMessageWrap.Register(L);
		UniWebViewNativeResultPayloadWrap.Register(L);
		UniWebViewHelperWrap.Register(L);
		AppConstWrap.Register(L);
		FishItemWrap.Register(L);
		GuidanceEventPenetrateWrap.Register(L);
		Singletion_WindowMgrWrap.Register(L);
		Singletion_TCPClientMgrWrap.Register(L);
		Singletion_ResourceMgrWrap.Register(L);
		MonoSingletion_GameMgrWrap.Register(L);
		ETCBaseWrap.Register(L);
		Singletion_HttpRequestMgrWrap.Register(L);
		// Opens the LuaInterface table so the two injection wraps become fields of LuaInterface in
		// Lua. The EndModule right after them returns to the global level.
		L.BeginModule("LuaInterface");
		LuaInterface_LuaInjectionStationWrap.Register(L);
		LuaInterface_InjectTypeWrap.Register(L);
		L.EndModule();
		// DG and Tweening are opened as two nested tables, giving DG.Tweening in Lua. Three
		// consecutive EndModule calls later close Core, Tweening and DG in that order.
		L.BeginModule("DG");
		L.BeginModule("Tweening");
		DG_Tweening_DOTweenWrap.Register(L);
		DG_Tweening_TweenWrap.Register(L);
		DG_Tweening_SequenceWrap.Register(L);
		DG_Tweening_TweenerWrap.Register(L);
		DG_Tweening_EaseWrap.Register(L);
		DG_Tweening_LoopTypeWrap.Register(L);
		DG_Tweening_PathModeWrap.Register(L);
		DG_Tweening_PathTypeWrap.Register(L);
		DG_Tweening_RotateModeWrap.Register(L);
		// RegFunction adds one plain function instead of a class. Lua calls
		// DG.Tweening.TweenCallback(fn), or TweenCallback(fn, tbl), and gets back a C#
		// TweenCallback delegate built by the matching static method below.
		L.RegFunction("TweenCallback", new LuaCSFunction(DG_Tweening_TweenCallback));
		// Core nests inside Tweening. The factories registered here build the DOGetter and
		// DOSetter delegates that DOTween's generic To overloads take as their first two
		// arguments, one pair per value type.
		L.BeginModule("Core");
		TweenerCoreV3V3VOWrap.Register(L);
		L.RegFunction("DOGetter_float", new LuaCSFunction(DG_Tweening_Core_DOGetter_float));
		L.RegFunction("DOSetter_float", new LuaCSFunction(DG_Tweening_Core_DOSetter_float));
		L.RegFunction("DOGetter_double", new LuaCSFunction(DG_Tweening_Core_DOGetter_double));
		L.RegFunction("DOSetter_double", new LuaCSFunction(DG_Tweening_Core_DOSetter_double));
		L.RegFunction("DOGetter_int", new LuaCSFunction(DG_Tweening_Core_DOGetter_int));
		L.RegFunction("DOSetter_int", new LuaCSFunction(DG_Tweening_Core_DOSetter_int));
		L.RegFunction("DOGetter_uint", new LuaCSFunction(DG_Tweening_Core_DOGetter_uint));
		L.RegFunction("DOSetter_uint", new LuaCSFunction(DG_Tweening_Core_DOSetter_uint));
		L.RegFunction("DOGetter_long", new LuaCSFunction(DG_Tweening_Core_DOGetter_long));
		L.RegFunction("DOSetter_long", new LuaCSFunction(DG_Tweening_Core_DOSetter_long));
		L.RegFunction("DOGetter_ulong", new LuaCSFunction(DG_Tweening_Core_DOGetter_ulong));
		L.RegFunction("DOSetter_ulong", new LuaCSFunction(DG_Tweening_Core_DOSetter_ulong));
		L.RegFunction("DOGetter_string", new LuaCSFunction(DG_Tweening_Core_DOGetter_string));
		L.RegFunction("DOSetter_string", new LuaCSFunction(DG_Tweening_Core_DOSetter_string));
		L.RegFunction("DOGetter_UnityEngine_Vector2", new LuaCSFunction(DG_Tweening_Core_DOGetter_UnityEngine_Vector2));
		L.RegFunction("DOSetter_UnityEngine_Vector2", new LuaCSFunction(DG_Tweening_Core_DOSetter_UnityEngine_Vector2));
		L.RegFunction("DOGetter_UnityEngine_Vector3", new LuaCSFunction(DG_Tweening_Core_DOGetter_UnityEngine_Vector3));
		L.RegFunction("DOSetter_UnityEngine_Vector3", new LuaCSFunction(DG_Tweening_Core_DOSetter_UnityEngine_Vector3));
		L.RegFunction("DOGetter_UnityEngine_Vector4", new LuaCSFunction(DG_Tweening_Core_DOGetter_UnityEngine_Vector4));
		L.RegFunction("DOSetter_UnityEngine_Vector4", new LuaCSFunction(DG_Tweening_Core_DOSetter_UnityEngine_Vector4));
		L.RegFunction("DOGetter_UnityEngine_Quaternion", new LuaCSFunction(DG_Tweening_Core_DOGetter_UnityEngine_Quaternion));
		L.RegFunction("DOSetter_UnityEngine_Quaternion", new LuaCSFunction(DG_Tweening_Core_DOSetter_UnityEngine_Quaternion));
		L.RegFunction("DOGetter_UnityEngine_Color", new LuaCSFunction(DG_Tweening_Core_DOGetter_UnityEngine_Color));
		L.RegFunction("DOSetter_UnityEngine_Color", new LuaCSFunction(DG_Tweening_Core_DOSetter_UnityEngine_Color));
		L.RegFunction("DOGetter_UnityEngine_Rect", new LuaCSFunction(DG_Tweening_Core_DOGetter_UnityEngine_Rect));
		L.RegFunction("DOSetter_UnityEngine_Rect", new LuaCSFunction(DG_Tweening_Core_DOSetter_UnityEngine_Rect));
		L.RegFunction("DOGetter_UnityEngine_RectOffset", new LuaCSFunction(DG_Tweening_Core_DOGetter_UnityEngine_RectOffset));
		L.RegFunction("DOSetter_UnityEngine_RectOffset", new LuaCSFunction(DG_Tweening_Core_DOSetter_UnityEngine_RectOffset));
		// These three EndModule calls unwind Core, Tweening and DG. Dropping one would leave the
		// UnityEngine block below nested under the wrong table instead of at the global level.
		L.EndModule();
		L.EndModule();
		L.EndModule();
		// Everything through the EndModule that follows the RectTransform module sits under
		// UnityEngine. That includes the nested UI, EventSystems and Events tables and the
		// per-class delegate tables.
		L.BeginModule("UnityEngine");
		UnityEngine_ComponentWrap.Register(L);
		UnityEngine_TransformWrap.Register(L);
		UnityEngine_LightWrap.Register(L);
		UnityEngine_MaterialWrap.Register(L);
		UnityEngine_CameraWrap.Register(L);
		UnityEngine_AudioSourceWrap.Register(L);
		UnityEngine_CanvasWrap.Register(L);
		UnityEngine_CanvasGroupWrap.Register(L);
		UnityEngine_BehaviourWrap.Register(L);
		UnityEngine_MonoBehaviourWrap.Register(L);
		UnityEngine_GameObjectWrap.Register(L);
		UnityEngine_TrackedReferenceWrap.Register(L);
		UnityEngine_ApplicationWrap.Register(L);
		UnityEngine_RuntimePlatformWrap.Register(L);
		UnityEngine_PhysicsWrap.Register(L);
		UnityEngine_ColliderWrap.Register(L);
		UnityEngine_TimeWrap.Register(L);
		UnityEngine_TextureWrap.Register(L);
		UnityEngine_Texture2DWrap.Register(L);
		UnityEngine_ShaderWrap.Register(L);
		UnityEngine_RendererWrap.Register(L);
		UnityEngine_WWWWrap.Register(L);
		UnityEngine_ScreenWrap.Register(L);
		UnityEngine_CameraClearFlagsWrap.Register(L);
		UnityEngine_AudioClipWrap.Register(L);
		UnityEngine_AssetBundleWrap.Register(L);
		UnityEngine_ParticleSystemWrap.Register(L);
		UnityEngine_AsyncOperationWrap.Register(L);
		UnityEngine_LightTypeWrap.Register(L);
		UnityEngine_SleepTimeoutWrap.Register(L);
		UnityEngine_AnimatorWrap.Register(L);
		UnityEngine_AnimatorStateInfoWrap.Register(L);
		UnityEngine_InputWrap.Register(L);
		UnityEngine_KeyCodeWrap.Register(L);
		UnityEngine_SkinnedMeshRendererWrap.Register(L);
		UnityEngine_SpaceWrap.Register(L);
		UnityEngine_RectWrap.Register(L);
		UnityEngine_Color32Wrap.Register(L);
		UnityEngine_TextMeshWrap.Register(L);
		UnityEngine_AnimationBlendModeWrap.Register(L);
		UnityEngine_QueueModeWrap.Register(L);
		UnityEngine_PlayModeWrap.Register(L);
		UnityEngine_WrapModeWrap.Register(L);
		UnityEngine_QualitySettingsWrap.Register(L);
		UnityEngine_RenderSettingsWrap.Register(L);
		UnityEngine_ResourcesWrap.Register(L);
		UnityEngine_DebugWrap.Register(L);
		UnityEngine_RectTransformWrap.Register(L);
		UnityEngine_SpriteWrap.Register(L);
		UnityEngine_PingWrap.Register(L);
		UnityEngine_ParticleSystemRendererWrap.Register(L);
		UnityEngine_SpriteRendererWrap.Register(L);
		UnityEngine_SystemInfoWrap.Register(L);
		UnityEngine_PlayerPrefsWrap.Register(L);
		// UI nests inside UnityEngine, so these wraps become UnityEngine.UI.Button,
		// UnityEngine.UI.Text and so on.
		L.BeginModule("UI");
		UnityEngine_UI_ButtonWrap.Register(L);
		UnityEngine_UI_TextWrap.Register(L);
		UnityEngine_UI_RawImageWrap.Register(L);
		UnityEngine_UI_ImageWrap.Register(L);
		UnityEngine_UI_SliderWrap.Register(L);
		UnityEngine_UI_InputFieldWrap.Register(L);
		UnityEngine_UI_ToggleGroupWrap.Register(L);
		UnityEngine_UI_ToggleWrap.Register(L);
		UnityEngine_UI_ScrollRectWrap.Register(L);
		UnityEngine_UI_DropdownWrap.Register(L);
		UnityEngine_UI_SelectableWrap.Register(L);
		UnityEngine_UI_MaskableGraphicWrap.Register(L);
		UnityEngine_UI_GraphicWrap.Register(L);
		// Opening a table named after a class already registered just above places the nested type
		// beneath it, giving UnityEngine.UI.Slider.SliderEvent. Toggle, ScrollRect and Dropdown
		// follow the same pattern.
		L.BeginModule("Slider");
		UnityEngine_UI_Slider_SliderEventWrap.Register(L);
		L.EndModule();
		L.BeginModule("Toggle");
		UnityEngine_UI_Toggle_ToggleEventWrap.Register(L);
		L.EndModule();
		L.BeginModule("ScrollRect");
		UnityEngine_UI_ScrollRect_ScrollRectEventWrap.Register(L);
		L.EndModule();
		L.BeginModule("Dropdown");
		UnityEngine_UI_Dropdown_OptionDataWrap.Register(L);
		UnityEngine_UI_Dropdown_DropdownEventWrap.Register(L);
		L.EndModule();
		// InputField gets no nested wrap, only the validator delegate factory, reachable as
		// UnityEngine.UI.InputField.OnValidateInput(fn).
		L.BeginModule("InputField");
		L.RegFunction("OnValidateInput", new LuaCSFunction(UnityEngine_UI_InputField_OnValidateInput));
		L.EndModule();
		// Closes UI, so the next tables are siblings of UI inside UnityEngine.
		L.EndModule();
		// EventSystems is a sibling of UI, so PointerEventData becomes
		// UnityEngine.EventSystems.PointerEventData.
		L.BeginModule("EventSystems");
		UnityEngine_EventSystems_PointerEventDataWrap.Register(L);
		UnityEngine_EventSystems_UIBehaviourWrap.Register(L);
		UnityEngine_EventSystems_EventTriggerWrap.Register(L);
		UnityEngine_EventSystems_BaseEventDataWrap.Register(L);
		UnityEngine_EventSystems_AbstractEventDataWrap.Register(L);
		L.EndModule();
		// Events mixes class wraps for the UnityEvent variants with factories for the matching
		// UnityAction delegates. This lets Lua build a listener of the exact generic type that an
		// event's AddListener expects, for example a UnityAction_float for a UnityEvent<float>.
		L.BeginModule("Events");
		UnityEngine_Events_UnityEvent_floatWrap.Register(L);
		UnityEngine_Events_UnityEventBaseWrap.Register(L);
		UnityEngine_Events_UnityEvent_boolWrap.Register(L);
		UnityEngine_Events_UnityEvent_UnityEngine_Vector2Wrap.Register(L);
		UnityEngine_Events_UnityEvent_intWrap.Register(L);
		UnityEngine_Events_UnityEventWrap.Register(L);
		// Each RegFunction name spells the generic arguments with underscores, so
		// UnityAction<UnityEngine.Vector2> is exposed as UnityAction_UnityEngine_Vector2.
		L.RegFunction("UnityAction", new LuaCSFunction(UnityEngine_Events_UnityAction));
		L.RegFunction("UnityAction_float", new LuaCSFunction(UnityEngine_Events_UnityAction_float));
		L.RegFunction("UnityAction_bool", new LuaCSFunction(UnityEngine_Events_UnityAction_bool));
		L.RegFunction("UnityAction_UnityEngine_Vector2", new LuaCSFunction(UnityEngine_Events_UnityAction_UnityEngine_Vector2));
		L.RegFunction("UnityAction_int", new LuaCSFunction(UnityEngine_Events_UnityAction_int));
		L.EndModule();
		// The Camera, Canvas, Application, AudioClip and RectTransform tables each hold only
		// factories for delegate types declared inside those classes, placed under the class
		// already bound above.
		L.BeginModule("Camera");
		L.RegFunction("CameraCallback", new LuaCSFunction(UnityEngine_Camera_CameraCallback));
		L.EndModule();
		L.BeginModule("Canvas");
		L.RegFunction("WillRenderCanvases", new LuaCSFunction(UnityEngine_Canvas_WillRenderCanvases));
		L.EndModule();
		L.BeginModule("Application");
		L.RegFunction("LowMemoryCallback", new LuaCSFunction(UnityEngine_Application_LowMemoryCallback));
		L.RegFunction("AdvertisingIdentifierCallback", new LuaCSFunction(UnityEngine_Application_AdvertisingIdentifierCallback));
		L.RegFunction("LogCallback", new LuaCSFunction(UnityEngine_Application_LogCallback));
		L.EndModule();
		L.BeginModule("AudioClip");
		L.RegFunction("PCMReaderCallback", new LuaCSFunction(UnityEngine_AudioClip_PCMReaderCallback));
		L.RegFunction("PCMSetPositionCallback", new LuaCSFunction(UnityEngine_AudioClip_PCMSetPositionCallback));
		L.EndModule();
		L.BeginModule("RectTransform");
		L.RegFunction("ReapplyDrivenProperties", new LuaCSFunction(UnityEngine_RectTransform_ReapplyDrivenProperties));
		L.EndModule();
		// Closes UnityEngine, so Spine, System and the rest open at the global level again.
		L.EndModule();
		// Spine.AnimationState here is the Spine runtime's class. It is distinct from
		// UnityEngine.AnimationState, which is only queued as a preload further down.
		L.BeginModule("Spine");
		Spine_AnimationStateWrap.Register(L);
		Spine_SkeletonWrap.Register(L);
		L.BeginModule("Unity");
		Spine_Unity_SkeletonAnimationWrap.Register(L);
		Spine_Unity_SkeletonGraphicWrap.Register(L);
		Spine_Unity_SkeletonRendererWrap.Register(L);
		L.RegFunction("UpdateBonesDelegate", new LuaCSFunction(Spine_Unity_UpdateBonesDelegate));
		L.RegFunction("MeshGeneratorDelegate", new LuaCSFunction(Spine_Unity_MeshGeneratorDelegate));
		// SkeletonRenderer is entered a second time: once by its wrap inside Unity, and again here
		// to hang its two nested delegate factories off it.
		L.BeginModule("SkeletonRenderer");
		L.RegFunction("InstructionDelegate", new LuaCSFunction(Spine_Unity_SkeletonRenderer_InstructionDelegate));
		L.RegFunction("SkeletonRendererDelegate", new LuaCSFunction(Spine_Unity_SkeletonRenderer_SkeletonRendererDelegate));
		L.EndModule();
		// This EndModule leaves Spine.Unity, so the AnimationState table opened next is
		// Spine.AnimationState, not Spine.Unity.AnimationState.
		L.EndModule();
		L.BeginModule("AnimationState");
		L.RegFunction("TrackEntryDelegate", new LuaCSFunction(Spine_AnimationState_TrackEntryDelegate));
		L.RegFunction("TrackEntryEventDelegate", new LuaCSFunction(Spine_AnimationState_TrackEntryEventDelegate));
		L.EndModule();
		L.EndModule();
		// System gets one class wrap plus factories for a set of System delegate instantiations,
		// some of whose generic arguments are game types such as PacketInfo and TcpClientUnit.
		L.BeginModule("System");
		System_MarshalByRefObjectWrap.Register(L);
		L.RegFunction("Action", new LuaCSFunction(System_Action));
		L.RegFunction("Predicate_int", new LuaCSFunction(System_Predicate_int));
		L.RegFunction("Action_int", new LuaCSFunction(System_Action_int));
		L.RegFunction("Comparison_int", new LuaCSFunction(System_Comparison_int));
		L.RegFunction("Func_int_int", new LuaCSFunction(System_Func_int_int));
		L.RegFunction("Action_WebClientGroup", new LuaCSFunction(System_Action_WebClientGroup));
		L.RegFunction("Action_UnityEngine_AsyncOperation", new LuaCSFunction(System_Action_UnityEngine_AsyncOperation));
		L.RegFunction("Action_bool", new LuaCSFunction(System_Action_bool));
		L.RegFunction("Func_string_bool", new LuaCSFunction(System_Func_string_bool));
		L.RegFunction("Action_PacketInfo", new LuaCSFunction(System_Action_PacketInfo));
		L.RegFunction("Action_string", new LuaCSFunction(System_Action_string));
		L.RegFunction("Action_TcpClientUnit", new LuaCSFunction(System_Action_TcpClientUnit));
		L.RegFunction("Action_PacketInfo_bool", new LuaCSFunction(System_Action_PacketInfo_bool));
		L.RegFunction("AsyncCallback", new LuaCSFunction(System_AsyncCallback));
		// The long name lists every generic argument of Func<HTTPRequest, X509Certificate,
		// X509Chain, bool>, so Lua reaches this factory only by that full underscore-joined name.
		L.RegFunction("Func_BestHTTP_HTTPRequest_System_Security_Cryptography_X509Certificates_X509Certificate_System_Security_Cryptography_X509Certificates_X509Chain_bool", new LuaCSFunction(System_Func_BestHTTP_HTTPRequest_System_Security_Cryptography_X509Certificates_X509Certificate_System_Security_Cryptography_X509Certificates_X509Chain_bool));
		L.RegFunction("Action_UniWebViewNativeResultPayload", new LuaCSFunction(System_Action_UniWebViewNativeResultPayload));
		// Collections and IO nest under System, giving System.Collections.Hashtable,
		// System.IO.MemoryStream and System.IO.Stream.
		L.BeginModule("Collections");
		System_Collections_HashtableWrap.Register(L);
		L.EndModule();
		L.BeginModule("IO");
		System_IO_MemoryStreamWrap.Register(L);
		System_IO_StreamWrap.Register(L);
		L.EndModule();
		L.EndModule();
		// ETCJoystick was registered at global level earlier. Reopening it here places its two
		// handler types beneath it as nested members.
		L.BeginModule("ETCJoystick");
		ETCJoystick_OnMoveHandlerWrap.Register(L);
		ETCJoystick_OnMoveEndHandlerWrap.Register(L);
		L.EndModule();
		// BestHTTP groups the request, response and state wraps with factories for the library's
		// callback delegate types.
		L.BeginModule("BestHTTP");
		BestHTTP_HTTPRequestWrap.Register(L);
		BestHTTP_HTTPResponseWrap.Register(L);
		BestHTTP_HTTPRequestStatesWrap.Register(L);
		L.RegFunction("OnRequestFinishedDelegate", new LuaCSFunction(BestHTTP_OnRequestFinishedDelegate));
		L.RegFunction("OnUploadProgressDelegate", new LuaCSFunction(BestHTTP_OnUploadProgressDelegate));
		L.RegFunction("OnDownloadProgressDelegate", new LuaCSFunction(BestHTTP_OnDownloadProgressDelegate));
		L.RegFunction("OnBeforeRedirectionDelegate", new LuaCSFunction(BestHTTP_OnBeforeRedirectionDelegate));
		L.RegFunction("OnBeforeHeaderSendDelegate", new LuaCSFunction(BestHTTP_OnBeforeHeaderSendDelegate));
		L.RegFunction("OnHeaderEnumerationDelegate", new LuaCSFunction(BestHTTP_OnHeaderEnumerationDelegate));
		L.EndModule();
		// The remaining tables, through UniWebView, each reopen a class registered at global level
		// and add factories for the delegate types nested in it. For example, Lua calls
		// NetPacketCenter.PostReceiveBytes(fn).
		L.BeginModule("NetPacketCenter");
		L.RegFunction("PostReceiveBytes", new LuaCSFunction(NetPacketCenter_PostReceiveBytes));
		L.EndModule();
		L.BeginModule("TCPClientMgr");
		L.RegFunction("DelegateSocketError", new LuaCSFunction(TCPClientMgr_DelegateSocketError));
		L.RegFunction("DelegateSocketConnect", new LuaCSFunction(TCPClientMgr_DelegateSocketConnect));
		L.EndModule();
		L.BeginModule("UIMessageBox");
		L.RegFunction("OnBtnClick", new LuaCSFunction(UIMessageBox_OnBtnClick));
		L.EndModule();
		L.BeginModule("EventTriggerListener");
		L.RegFunction("PointerEventDelegate", new LuaCSFunction(EventTriggerListener_PointerEventDelegate));
		L.RegFunction("BaseEventDelegate", new LuaCSFunction(EventTriggerListener_BaseEventDelegate));
		L.EndModule();
		L.BeginModule("HttpRequestMgr");
		L.RegFunction("DelegateProgress", new LuaCSFunction(HttpRequestMgr_DelegateProgress));
		L.RegFunction("DelegateFileFinish", new LuaCSFunction(HttpRequestMgr_DelegateFileFinish));
		L.RegFunction("DelegateTextFinish", new LuaCSFunction(HttpRequestMgr_DelegateTextFinish));
		L.RegFunction("DelegateBytesFinish", new LuaCSFunction(HttpRequestMgr_DelegateBytesFinish));
		L.RegFunction("DelegateError", new LuaCSFunction(HttpRequestMgr_DelegateError));
		L.EndModule();
		L.BeginModule("NativeMsgListener");
		L.RegFunction("ReceiveSucceed", new LuaCSFunction(NativeMsgListener_ReceiveSucceed));
		L.RegFunction("ReceiveFail", new LuaCSFunction(NativeMsgListener_ReceiveFail));
		L.RegFunction("ReceiveCancel", new LuaCSFunction(NativeMsgListener_ReceiveCancel));
		L.EndModule();
		L.BeginModule("UniWebView");
		L.RegFunction("PageStartedDelegate", new LuaCSFunction(UniWebView_PageStartedDelegate));
		L.RegFunction("PageFinishedDelegate", new LuaCSFunction(UniWebView_PageFinishedDelegate));
		L.RegFunction("PageErrorReceivedDelegate", new LuaCSFunction(UniWebView_PageErrorReceivedDelegate));
		L.RegFunction("MessageReceivedDelegate", new LuaCSFunction(UniWebView_MessageReceivedDelegate));
		L.RegFunction("ShouldCloseDelegate", new LuaCSFunction(UniWebView_ShouldCloseDelegate));
		L.RegFunction("KeyCodeReceivedDelegate", new LuaCSFunction(UniWebView_KeyCodeReceivedDelegate));
		L.RegFunction("OrientationChangedDelegate", new LuaCSFunction(UniWebView_OrientationChangedDelegate));
		L.RegFunction("OnWebContentProcessTerminatedDelegate", new LuaCSFunction(UniWebView_OnWebContentProcessTerminatedDelegate));
		L.EndModule();
		// This must be the last EndModule, balancing the BeginModule(null) at the start of the
		// method.
		L.EndModule();
		// Types listed between BeginPreLoad and EndPreLoad are not registered now. Each name maps
		// to a LuaOpen_ loader that registers the type when Lua requires it, which keeps these
		// wraps out of the start-up cost measured here.
		L.BeginPreLoad();
		// The string is the require name, the method is the loader, and the Type argument links
		// the C# type to that name.
		L.AddPreLoad("UnityEngine.MeshRenderer", LuaOpen_UnityEngine_MeshRenderer, typeof(UnityEngine.MeshRenderer));
		L.AddPreLoad("UnityEngine.BoxCollider", LuaOpen_UnityEngine_BoxCollider, typeof(UnityEngine.BoxCollider));
		L.AddPreLoad("UnityEngine.MeshCollider", LuaOpen_UnityEngine_MeshCollider, typeof(UnityEngine.MeshCollider));
		L.AddPreLoad("UnityEngine.SphereCollider", LuaOpen_UnityEngine_SphereCollider, typeof(UnityEngine.SphereCollider));
		L.AddPreLoad("UnityEngine.CharacterController", LuaOpen_UnityEngine_CharacterController, typeof(UnityEngine.CharacterController));
		L.AddPreLoad("UnityEngine.CapsuleCollider", LuaOpen_UnityEngine_CapsuleCollider, typeof(UnityEngine.CapsuleCollider));
		L.AddPreLoad("UnityEngine.Animation", LuaOpen_UnityEngine_Animation, typeof(UnityEngine.Animation));
		L.AddPreLoad("UnityEngine.AnimationClip", LuaOpen_UnityEngine_AnimationClip, typeof(UnityEngine.AnimationClip));
		L.AddPreLoad("UnityEngine.AnimationState", LuaOpen_UnityEngine_AnimationState, typeof(UnityEngine.AnimationState));
		L.AddPreLoad("UnityEngine.BlendWeights", LuaOpen_UnityEngine_BlendWeights, typeof(UnityEngine.BlendWeights));
		L.AddPreLoad("UnityEngine.RenderTexture", LuaOpen_UnityEngine_RenderTexture, typeof(UnityEngine.RenderTexture));
		L.AddPreLoad("UnityEngine.Rigidbody", LuaOpen_UnityEngine_Rigidbody, typeof(UnityEngine.Rigidbody));
		L.EndPreLoad();

		// Logs elapsed seconds as a float. For example, a start of 2.50 and a value of 2.62 here
		// prints 0.12. Preloaded types add nothing to this figure because their loaders have not
		// run yet.
		Debugger.Log("Register lua type cost time: {0}", UnityEngine.Time.realtimeSinceStartup - start);
	}

	/// <summary>
	/// Lua-callable factory for DOTween's parameterless TweenCallback. It reads one or two
	/// arguments off the Lua stack, wraps the Lua function in a C# delegate of that type and pushes
	/// the delegate back. The attribute marks it as a native callback so AOT platforms can call
	/// this static method through a function pointer.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int DG_Tweening_TweenCallback(IntPtr L)
	{
		try
		{
			// lua_gettop gives the argument count, because a C function starts with only its
			// arguments on its stack. Calling with fn alone gives 1.
			int count = LuaDLL.lua_gettop(L);

			// Exactly one argument means a bare function. Any other count takes the second branch,
			// which expects a self table in slot 2.
			if (count == 1)
			{
				// Slot 1 must hold a Lua function; anything else makes the check fail, and no
				// delegate is pushed.
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				// The single-argument Create wraps only the function, with no table attached.
				System.Delegate arg0 = DelegateTraits<DG.Tweening.TweenCallback>.Create(func);
				ToLua.Push(L, arg0);
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				// The table in slot 2 is bound to the delegate along with the function, for Lua
				// methods that expect a self table.
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Delegate arg0 = DelegateTraits<DG.Tweening.TweenCallback>.Create(func, self);
				ToLua.Push(L, arg0);
			}
			// Returning 1 tells Lua that the one value just pushed, the delegate, is the call's
			// result.
			return 1;
		}
		catch (Exception e)
		{
			// Any C# exception from the checks or from Create is handed to toluaL_exception, whose
			// return value becomes this function's result. The failure therefore surfaces on the
			// Lua side rather than propagating out into native code.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Builds a DOGetter&lt;float&gt;, which DOTween invokes with no arguments whenever it needs
	/// the current value, so the Lua function is expected to return a number. Lua reaches it as
	/// DG.Tweening.Core.DOGetter_float(fn), or with a self table as a second argument.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int DG_Tweening_Core_DOGetter_float(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				System.Delegate arg0 = DelegateTraits<DG.Tweening.Core.DOGetter<float>>.Create(func);
				ToLua.Push(L, arg0);
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Delegate arg0 = DelegateTraits<DG.Tweening.Core.DOGetter<float>>.Create(func, self);
				ToLua.Push(L, arg0);
			}
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Counterpart of the float getter. DOSetter&lt;float&gt; receives each interpolated value, so
	/// the wrapped Lua function gets one number per tween update and returns nothing.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int DG_Tweening_Core_DOSetter_float(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				System.Delegate arg0 = DelegateTraits<DG.Tweening.Core.DOSetter<float>>.Create(func);
				ToLua.Push(L, arg0);
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Delegate arg0 = DelegateTraits<DG.Tweening.Core.DOSetter<float>>.Create(func, self);
				ToLua.Push(L, arg0);
			}
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same shape as the float getter but typed DOGetter&lt;double&gt;. A DOGetter&lt;float&gt;
	/// delegate is a different type and does not satisfy a DOGetter&lt;double&gt; parameter, so
	/// each value type needs its own factory.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int DG_Tweening_Core_DOGetter_double(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				System.Delegate arg0 = DelegateTraits<DG.Tweening.Core.DOGetter<double>>.Create(func);
				ToLua.Push(L, arg0);
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Delegate arg0 = DelegateTraits<DG.Tweening.Core.DOGetter<double>>.Create(func, self);
				ToLua.Push(L, arg0);
			}
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// DOSetter&lt;double&gt; factory, paired with the double getter above when a tween drives a
	/// double.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int DG_Tweening_Core_DOSetter_double(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				System.Delegate arg0 = DelegateTraits<DG.Tweening.Core.DOSetter<double>>.Create(func);
				ToLua.Push(L, arg0);
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Delegate arg0 = DelegateTraits<DG.Tweening.Core.DOSetter<double>>.Create(func, self);
				ToLua.Push(L, arg0);
			}
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// DOGetter&lt;int&gt; factory. The generic argument chosen here fixes the delegate's return
	/// type as int.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int DG_Tweening_Core_DOGetter_int(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				System.Delegate arg0 = DelegateTraits<DG.Tweening.Core.DOGetter<int>>.Create(func);
				ToLua.Push(L, arg0);
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Delegate arg0 = DelegateTraits<DG.Tweening.Core.DOGetter<int>>.Create(func, self);
				ToLua.Push(L, arg0);
			}
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// DOSetter&lt;int&gt; factory, whose delegate passes each new int value to the Lua function.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int DG_Tweening_Core_DOSetter_int(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				System.Delegate arg0 = DelegateTraits<DG.Tweening.Core.DOSetter<int>>.Create(func);
				ToLua.Push(L, arg0);
			}
			else
			{
				// For example, DOSetter_int(fn, tbl, extra) gives a count of 3, takes this path,
				// and ignores the third argument.
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Delegate arg0 = DelegateTraits<DG.Tweening.Core.DOSetter<int>>.Create(func, self);
				ToLua.Push(L, arg0);
			}
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// DOGetter&lt;uint&gt; factory, for tweens over unsigned 32-bit values.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int DG_Tweening_Core_DOGetter_uint(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				System.Delegate arg0 = DelegateTraits<DG.Tweening.Core.DOGetter<uint>>.Create(func);
				ToLua.Push(L, arg0);
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Delegate arg0 = DelegateTraits<DG.Tweening.Core.DOGetter<uint>>.Create(func, self);
				ToLua.Push(L, arg0);
			}
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// DOSetter&lt;uint&gt; factory, pairing with the uint getter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int DG_Tweening_Core_DOSetter_uint(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				System.Delegate arg0 = DelegateTraits<DG.Tweening.Core.DOSetter<uint>>.Create(func);
				ToLua.Push(L, arg0);
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Delegate arg0 = DelegateTraits<DG.Tweening.Core.DOSetter<uint>>.Create(func, self);
				ToLua.Push(L, arg0);
			}
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// DOGetter&lt;long&gt; factory for 64-bit signed values.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int DG_Tweening_Core_DOGetter_long(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				System.Delegate arg0 = DelegateTraits<DG.Tweening.Core.DOGetter<long>>.Create(func);
				ToLua.Push(L, arg0);
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Delegate arg0 = DelegateTraits<DG.Tweening.Core.DOGetter<long>>.Create(func, self);
				ToLua.Push(L, arg0);
			}
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// DOSetter&lt;long&gt; factory, reachable as DG.Tweening.Core.DOSetter_long.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int DG_Tweening_Core_DOSetter_long(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				System.Delegate arg0 = DelegateTraits<DG.Tweening.Core.DOSetter<long>>.Create(func);
				ToLua.Push(L, arg0);
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Delegate arg0 = DelegateTraits<DG.Tweening.Core.DOSetter<long>>.Create(func, self);
				ToLua.Push(L, arg0);
			}
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// DOGetter&lt;ulong&gt; factory for unsigned 64-bit values.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int DG_Tweening_Core_DOGetter_ulong(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				System.Delegate arg0 = DelegateTraits<DG.Tweening.Core.DOGetter<ulong>>.Create(func);
				ToLua.Push(L, arg0);
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Delegate arg0 = DelegateTraits<DG.Tweening.Core.DOGetter<ulong>>.Create(func, self);
				ToLua.Push(L, arg0);
			}
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// DOSetter&lt;ulong&gt; factory, the last of the integer pairs.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int DG_Tweening_Core_DOSetter_ulong(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				System.Delegate arg0 = DelegateTraits<DG.Tweening.Core.DOSetter<ulong>>.Create(func);
				ToLua.Push(L, arg0);
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Delegate arg0 = DelegateTraits<DG.Tweening.Core.DOSetter<ulong>>.Create(func, self);
				ToLua.Push(L, arg0);
			}
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// DOGetter&lt;string&gt; factory, so a Lua function returning a string can feed a string
	/// tween's start value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int DG_Tweening_Core_DOGetter_string(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				System.Delegate arg0 = DelegateTraits<DG.Tweening.Core.DOGetter<string>>.Create(func);
				ToLua.Push(L, arg0);
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Delegate arg0 = DelegateTraits<DG.Tweening.Core.DOGetter<string>>.Create(func, self);
				ToLua.Push(L, arg0);
			}
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// DOSetter&lt;string&gt; factory, whose delegate hands each intermediate string to the Lua
	/// function.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int DG_Tweening_Core_DOSetter_string(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				// For example, DOSetter_string(fn) gives a count of 1, so only the function is
				// checked and wrapped.
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				System.Delegate arg0 = DelegateTraits<DG.Tweening.Core.DOSetter<string>>.Create(func);
				ToLua.Push(L, arg0);
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Delegate arg0 = DelegateTraits<DG.Tweening.Core.DOSetter<string>>.Create(func, self);
				ToLua.Push(L, arg0);
			}
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// DOGetter&lt;UnityEngine.Vector2&gt; factory. The underscore-joined name mirrors the full
	/// generic argument.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int DG_Tweening_Core_DOGetter_UnityEngine_Vector2(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				System.Delegate arg0 = DelegateTraits<DG.Tweening.Core.DOGetter<UnityEngine.Vector2>>.Create(func);
				ToLua.Push(L, arg0);
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Delegate arg0 = DelegateTraits<DG.Tweening.Core.DOGetter<UnityEngine.Vector2>>.Create(func, self);
				ToLua.Push(L, arg0);
			}
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// DOSetter&lt;UnityEngine.Vector2&gt; factory, receiving one Vector2 per update.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int DG_Tweening_Core_DOSetter_UnityEngine_Vector2(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				System.Delegate arg0 = DelegateTraits<DG.Tweening.Core.DOSetter<UnityEngine.Vector2>>.Create(func);
				ToLua.Push(L, arg0);
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Delegate arg0 = DelegateTraits<DG.Tweening.Core.DOSetter<UnityEngine.Vector2>>.Create(func, self);
				ToLua.Push(L, arg0);
			}
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// DOGetter&lt;UnityEngine.Vector3&gt; factory, for tweens over positions, scales and similar
	/// three-component values.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int DG_Tweening_Core_DOGetter_UnityEngine_Vector3(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				System.Delegate arg0 = DelegateTraits<DG.Tweening.Core.DOGetter<UnityEngine.Vector3>>.Create(func);
				ToLua.Push(L, arg0);
			}
			else
			{
				// A call of DOGetter_UnityEngine_Vector3(fn, 5) reaches here with a count of 2 and
				// fails at the table check, since slot 2 holds a number.
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Delegate arg0 = DelegateTraits<DG.Tweening.Core.DOGetter<UnityEngine.Vector3>>.Create(func, self);
				ToLua.Push(L, arg0);
			}
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// DOSetter&lt;UnityEngine.Vector3&gt; factory, paired with the Vector3 getter above.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int DG_Tweening_Core_DOSetter_UnityEngine_Vector3(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				System.Delegate arg0 = DelegateTraits<DG.Tweening.Core.DOSetter<UnityEngine.Vector3>>.Create(func);
				ToLua.Push(L, arg0);
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Delegate arg0 = DelegateTraits<DG.Tweening.Core.DOSetter<UnityEngine.Vector3>>.Create(func, self);
				ToLua.Push(L, arg0);
			}
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// DOGetter&lt;UnityEngine.Vector4&gt; factory.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int DG_Tweening_Core_DOGetter_UnityEngine_Vector4(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				System.Delegate arg0 = DelegateTraits<DG.Tweening.Core.DOGetter<UnityEngine.Vector4>>.Create(func);
				ToLua.Push(L, arg0);
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Delegate arg0 = DelegateTraits<DG.Tweening.Core.DOGetter<UnityEngine.Vector4>>.Create(func, self);
				ToLua.Push(L, arg0);
			}
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// DOSetter&lt;UnityEngine.Vector4&gt; factory, receiving one Vector4 per update.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int DG_Tweening_Core_DOSetter_UnityEngine_Vector4(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				System.Delegate arg0 = DelegateTraits<DG.Tweening.Core.DOSetter<UnityEngine.Vector4>>.Create(func);
				ToLua.Push(L, arg0);
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Delegate arg0 = DelegateTraits<DG.Tweening.Core.DOSetter<UnityEngine.Vector4>>.Create(func, self);
				ToLua.Push(L, arg0);
			}
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// DOGetter&lt;UnityEngine.Quaternion&gt; factory, so rotation tweens can read their start
	/// value from Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int DG_Tweening_Core_DOGetter_UnityEngine_Quaternion(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				System.Delegate arg0 = DelegateTraits<DG.Tweening.Core.DOGetter<UnityEngine.Quaternion>>.Create(func);
				ToLua.Push(L, arg0);
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Delegate arg0 = DelegateTraits<DG.Tweening.Core.DOGetter<UnityEngine.Quaternion>>.Create(func, self);
				ToLua.Push(L, arg0);
			}
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// DOSetter&lt;UnityEngine.Quaternion&gt; factory, handing each interpolated rotation to Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int DG_Tweening_Core_DOSetter_UnityEngine_Quaternion(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				System.Delegate arg0 = DelegateTraits<DG.Tweening.Core.DOSetter<UnityEngine.Quaternion>>.Create(func);
				ToLua.Push(L, arg0);
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Delegate arg0 = DelegateTraits<DG.Tweening.Core.DOSetter<UnityEngine.Quaternion>>.Create(func, self);
				ToLua.Push(L, arg0);
			}
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// DOGetter&lt;UnityEngine.Color&gt; factory.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int DG_Tweening_Core_DOGetter_UnityEngine_Color(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				System.Delegate arg0 = DelegateTraits<DG.Tweening.Core.DOGetter<UnityEngine.Color>>.Create(func);
				ToLua.Push(L, arg0);
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Delegate arg0 = DelegateTraits<DG.Tweening.Core.DOGetter<UnityEngine.Color>>.Create(func, self);
				ToLua.Push(L, arg0);
			}
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// DOSetter&lt;UnityEngine.Color&gt; factory, receiving one Color per update.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int DG_Tweening_Core_DOSetter_UnityEngine_Color(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				System.Delegate arg0 = DelegateTraits<DG.Tweening.Core.DOSetter<UnityEngine.Color>>.Create(func);
				ToLua.Push(L, arg0);
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Delegate arg0 = DelegateTraits<DG.Tweening.Core.DOSetter<UnityEngine.Color>>.Create(func, self);
				ToLua.Push(L, arg0);
			}
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// DOGetter&lt;UnityEngine.Rect&gt; factory.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int DG_Tweening_Core_DOGetter_UnityEngine_Rect(IntPtr L)
	{
		try
		{
			// Called with no arguments, the count is 0, so the second branch runs and the function
			// check on slot 1 fails.
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				System.Delegate arg0 = DelegateTraits<DG.Tweening.Core.DOGetter<UnityEngine.Rect>>.Create(func);
				ToLua.Push(L, arg0);
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Delegate arg0 = DelegateTraits<DG.Tweening.Core.DOGetter<UnityEngine.Rect>>.Create(func, self);
				ToLua.Push(L, arg0);
			}
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// DOSetter&lt;UnityEngine.Rect&gt; factory.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int DG_Tweening_Core_DOSetter_UnityEngine_Rect(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				System.Delegate arg0 = DelegateTraits<DG.Tweening.Core.DOSetter<UnityEngine.Rect>>.Create(func);
				ToLua.Push(L, arg0);
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Delegate arg0 = DelegateTraits<DG.Tweening.Core.DOSetter<UnityEngine.Rect>>.Create(func, self);
				ToLua.Push(L, arg0);
			}
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// DOGetter&lt;UnityEngine.RectOffset&gt; factory. RectOffset is a class, so the getter returns
	/// an object reference rather than a struct copy.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int DG_Tweening_Core_DOGetter_UnityEngine_RectOffset(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				System.Delegate arg0 = DelegateTraits<DG.Tweening.Core.DOGetter<UnityEngine.RectOffset>>.Create(func);
				ToLua.Push(L, arg0);
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Delegate arg0 = DelegateTraits<DG.Tweening.Core.DOGetter<UnityEngine.RectOffset>>.Create(func, self);
				ToLua.Push(L, arg0);
			}
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// DOSetter&lt;UnityEngine.RectOffset&gt; factory, last of the DOTween Core pairs registered in
	/// Bind.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int DG_Tweening_Core_DOSetter_UnityEngine_RectOffset(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				System.Delegate arg0 = DelegateTraits<DG.Tweening.Core.DOSetter<UnityEngine.RectOffset>>.Create(func);
				ToLua.Push(L, arg0);
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Delegate arg0 = DelegateTraits<DG.Tweening.Core.DOSetter<UnityEngine.RectOffset>>.Create(func, self);
				ToLua.Push(L, arg0);
			}
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Factory for InputField.OnValidateInput, the per-character validator Unity calls with the
	/// current text, the insertion index and the typed char, expecting back the char to insert. Lua
	/// gets it at UnityEngine.UI.InputField.OnValidateInput.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int UnityEngine_UI_InputField_OnValidateInput(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				System.Delegate arg0 = DelegateTraits<UnityEngine.UI.InputField.OnValidateInput>.Create(func);
				ToLua.Push(L, arg0);
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Delegate arg0 = DelegateTraits<UnityEngine.UI.InputField.OnValidateInput>.Create(func, self);
				ToLua.Push(L, arg0);
			}
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Parameterless UnityAction, the listener type taken by a plain UnityEvent such as a button's
	/// click event. Lua obtains it as UnityEngine.Events.UnityAction(fn) and passes the result to
	/// AddListener.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int UnityEngine_Events_UnityAction(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				System.Delegate arg0 = DelegateTraits<UnityEngine.Events.UnityAction>.Create(func);
				ToLua.Push(L, arg0);
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Delegate arg0 = DelegateTraits<UnityEngine.Events.UnityAction>.Create(func, self);
				ToLua.Push(L, arg0);
			}
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// UnityAction&lt;float&gt; factory. It pairs with the UnityEvent_float wrap registered in the
	/// same table, for example a slider's value event, whose listener receives the new float.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int UnityEngine_Events_UnityAction_float(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				System.Delegate arg0 = DelegateTraits<UnityEngine.Events.UnityAction<float>>.Create(func);
				ToLua.Push(L, arg0);
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Delegate arg0 = DelegateTraits<UnityEngine.Events.UnityAction<float>>.Create(func, self);
				ToLua.Push(L, arg0);
			}
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// UnityAction&lt;bool&gt; factory, matching UnityEvent&lt;bool&gt; listeners such as a
	/// toggle's value change.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int UnityEngine_Events_UnityAction_bool(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				System.Delegate arg0 = DelegateTraits<UnityEngine.Events.UnityAction<bool>>.Create(func);
				ToLua.Push(L, arg0);
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Delegate arg0 = DelegateTraits<UnityEngine.Events.UnityAction<bool>>.Create(func, self);
				ToLua.Push(L, arg0);
			}
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// UnityAction&lt;UnityEngine.Vector2&gt; factory, matching the Vector2 event a ScrollRect
	/// raises with its normalized position.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int UnityEngine_Events_UnityAction_UnityEngine_Vector2(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				System.Delegate arg0 = DelegateTraits<UnityEngine.Events.UnityAction<UnityEngine.Vector2>>.Create(func);
				ToLua.Push(L, arg0);
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Delegate arg0 = DelegateTraits<UnityEngine.Events.UnityAction<UnityEngine.Vector2>>.Create(func, self);
				ToLua.Push(L, arg0);
			}
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// UnityAction&lt;int&gt; factory, matching UnityEvent&lt;int&gt; listeners such as a
	/// dropdown's selected-index event.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int UnityEngine_Events_UnityAction_int(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				System.Delegate arg0 = DelegateTraits<UnityEngine.Events.UnityAction<int>>.Create(func);
				ToLua.Push(L, arg0);
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Delegate arg0 = DelegateTraits<UnityEngine.Events.UnityAction<int>>.Create(func, self);
				ToLua.Push(L, arg0);
			}
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Factory for Camera.CameraCallback, whose delegate receives the Camera being processed. Lua
	/// finds it at UnityEngine.Camera.CameraCallback.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int UnityEngine_Camera_CameraCallback(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				System.Delegate arg0 = DelegateTraits<UnityEngine.Camera.CameraCallback>.Create(func);
				ToLua.Push(L, arg0);
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Delegate arg0 = DelegateTraits<UnityEngine.Camera.CameraCallback>.Create(func, self);
				ToLua.Push(L, arg0);
			}
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Factory for Canvas.WillRenderCanvases, a parameterless delegate type. The Lua function is
	/// called with no arguments.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int UnityEngine_Canvas_WillRenderCanvases(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				System.Delegate arg0 = DelegateTraits<UnityEngine.Canvas.WillRenderCanvases>.Create(func);
				ToLua.Push(L, arg0);
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Delegate arg0 = DelegateTraits<UnityEngine.Canvas.WillRenderCanvases>.Create(func, self);
				ToLua.Push(L, arg0);
			}
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Factory for Application.LowMemoryCallback, another parameterless delegate type, reachable as
	/// UnityEngine.Application.LowMemoryCallback.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int UnityEngine_Application_LowMemoryCallback(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				System.Delegate arg0 = DelegateTraits<UnityEngine.Application.LowMemoryCallback>.Create(func);
				ToLua.Push(L, arg0);
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Delegate arg0 = DelegateTraits<UnityEngine.Application.LowMemoryCallback>.Create(func, self);
				ToLua.Push(L, arg0);
			}
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Factory for Application.AdvertisingIdentifierCallback, whose delegate passes the identifier
	/// string, a tracking flag and an error message string to the Lua function.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int UnityEngine_Application_AdvertisingIdentifierCallback(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				System.Delegate arg0 = DelegateTraits<UnityEngine.Application.AdvertisingIdentifierCallback>.Create(func);
				ToLua.Push(L, arg0);
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Delegate arg0 = DelegateTraits<UnityEngine.Application.AdvertisingIdentifierCallback>.Create(func, self);
				ToLua.Push(L, arg0);
			}
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Factory for Application.LogCallback, whose delegate passes the log message, the stack trace
	/// and the LogType to the Lua function.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int UnityEngine_Application_LogCallback(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				System.Delegate arg0 = DelegateTraits<UnityEngine.Application.LogCallback>.Create(func);
				ToLua.Push(L, arg0);
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Delegate arg0 = DelegateTraits<UnityEngine.Application.LogCallback>.Create(func, self);
				ToLua.Push(L, arg0);
			}
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Factory for AudioClip.PCMReaderCallback, whose delegate receives a float array of samples to
	/// fill.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int UnityEngine_AudioClip_PCMReaderCallback(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				System.Delegate arg0 = DelegateTraits<UnityEngine.AudioClip.PCMReaderCallback>.Create(func);
				ToLua.Push(L, arg0);
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Delegate arg0 = DelegateTraits<UnityEngine.AudioClip.PCMReaderCallback>.Create(func, self);
				ToLua.Push(L, arg0);
			}
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Factory for AudioClip.PCMSetPositionCallback, whose delegate receives the new sample
	/// position as an int.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int UnityEngine_AudioClip_PCMSetPositionCallback(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				System.Delegate arg0 = DelegateTraits<UnityEngine.AudioClip.PCMSetPositionCallback>.Create(func);
				ToLua.Push(L, arg0);
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Delegate arg0 = DelegateTraits<UnityEngine.AudioClip.PCMSetPositionCallback>.Create(func, self);
				ToLua.Push(L, arg0);
			}
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Factory for RectTransform.ReapplyDrivenProperties, whose delegate receives the RectTransform
	/// involved. Lua finds it at UnityEngine.RectTransform.ReapplyDrivenProperties.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int UnityEngine_RectTransform_ReapplyDrivenProperties(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				System.Delegate arg0 = DelegateTraits<UnityEngine.RectTransform.ReapplyDrivenProperties>.Create(func);
				ToLua.Push(L, arg0);
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Delegate arg0 = DelegateTraits<UnityEngine.RectTransform.ReapplyDrivenProperties>.Create(func, self);
				ToLua.Push(L, arg0);
			}
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Factory for Spine.Unity.UpdateBonesDelegate, registered directly in the Spine.Unity table
	/// rather than under a class.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Spine_Unity_UpdateBonesDelegate(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				System.Delegate arg0 = DelegateTraits<Spine.Unity.UpdateBonesDelegate>.Create(func);
				ToLua.Push(L, arg0);
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Delegate arg0 = DelegateTraits<Spine.Unity.UpdateBonesDelegate>.Create(func, self);
				ToLua.Push(L, arg0);
			}
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Factory for Spine.Unity.MeshGeneratorDelegate, also at the Spine.Unity level. Argument
	/// handling follows the same one-or-two-slot rule.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Spine_Unity_MeshGeneratorDelegate(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				System.Delegate arg0 = DelegateTraits<Spine.Unity.MeshGeneratorDelegate>.Create(func);
				ToLua.Push(L, arg0);
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Delegate arg0 = DelegateTraits<Spine.Unity.MeshGeneratorDelegate>.Create(func, self);
				ToLua.Push(L, arg0);
			}
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Factory for the InstructionDelegate type nested in SkeletonRenderer, hence its Lua path
	/// Spine.Unity.SkeletonRenderer.InstructionDelegate.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Spine_Unity_SkeletonRenderer_InstructionDelegate(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				System.Delegate arg0 = DelegateTraits<Spine.Unity.SkeletonRenderer.InstructionDelegate>.Create(func);
				ToLua.Push(L, arg0);
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Delegate arg0 = DelegateTraits<Spine.Unity.SkeletonRenderer.InstructionDelegate>.Create(func, self);
				ToLua.Push(L, arg0);
			}
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Factory for SkeletonRenderer.SkeletonRendererDelegate, the second nested delegate under
	/// Spine.Unity.SkeletonRenderer.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Spine_Unity_SkeletonRenderer_SkeletonRendererDelegate(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				System.Delegate arg0 = DelegateTraits<Spine.Unity.SkeletonRenderer.SkeletonRendererDelegate>.Create(func);
				ToLua.Push(L, arg0);
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Delegate arg0 = DelegateTraits<Spine.Unity.SkeletonRenderer.SkeletonRendererDelegate>.Create(func, self);
				ToLua.Push(L, arg0);
			}
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Factory for Spine.AnimationState.TrackEntryDelegate, whose delegate receives a TrackEntry.
	/// It is the listener shape for the animation state's track events.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Spine_AnimationState_TrackEntryDelegate(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				System.Delegate arg0 = DelegateTraits<Spine.AnimationState.TrackEntryDelegate>.Create(func);
				ToLua.Push(L, arg0);
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Delegate arg0 = DelegateTraits<Spine.AnimationState.TrackEntryDelegate>.Create(func, self);
				ToLua.Push(L, arg0);
			}
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Factory for Spine.AnimationState.TrackEntryEventDelegate, which receives both the TrackEntry
	/// and the Spine Event that fired.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Spine_AnimationState_TrackEntryEventDelegate(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				System.Delegate arg0 = DelegateTraits<Spine.AnimationState.TrackEntryEventDelegate>.Create(func);
				ToLua.Push(L, arg0);
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Delegate arg0 = DelegateTraits<Spine.AnimationState.TrackEntryEventDelegate>.Create(func, self);
				ToLua.Push(L, arg0);
			}
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Factory for System.Action, the parameterless delegate, reachable as System.Action(fn).
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int System_Action(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				System.Delegate arg0 = DelegateTraits<System.Action>.Create(func);
				ToLua.Push(L, arg0);
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Delegate arg0 = DelegateTraits<System.Action>.Create(func, self);
				ToLua.Push(L, arg0);
			}
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Predicate&lt;int&gt; factory. The wrapped Lua function takes an int and is expected to
	/// return a boolean.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int System_Predicate_int(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				System.Delegate arg0 = DelegateTraits<System.Predicate<int>>.Create(func);
				ToLua.Push(L, arg0);
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Delegate arg0 = DelegateTraits<System.Predicate<int>>.Create(func, self);
				ToLua.Push(L, arg0);
			}
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Action&lt;int&gt; factory, exposed as System.Action_int, whose delegate passes one int and
	/// ignores any return value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int System_Action_int(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				System.Delegate arg0 = DelegateTraits<System.Action<int>>.Create(func);
				ToLua.Push(L, arg0);
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Delegate arg0 = DelegateTraits<System.Action<int>>.Create(func, self);
				ToLua.Push(L, arg0);
			}
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Comparison&lt;int&gt; factory. The Lua function gets two ints and returns a negative, zero
	/// or positive number. For example, returning a - b for 3 and 7 gives -4, which orders 3 before
	/// 7 when used with a List&lt;int&gt; sort.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int System_Comparison_int(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				System.Delegate arg0 = DelegateTraits<System.Comparison<int>>.Create(func);
				ToLua.Push(L, arg0);
			}
			else
			{
				// The self table lets one comparer function read sort settings kept on that table
				// rather than in globals.
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Delegate arg0 = DelegateTraits<System.Comparison<int>>.Create(func, self);
				ToLua.Push(L, arg0);
			}
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Func&lt;int, int&gt; factory: one int in, one int out, exposed as System.Func_int_int.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int System_Func_int_int(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				System.Delegate arg0 = DelegateTraits<System.Func<int, int>>.Create(func);
				ToLua.Push(L, arg0);
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Delegate arg0 = DelegateTraits<System.Func<int, int>>.Create(func, self);
				ToLua.Push(L, arg0);
			}
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Action&lt;WebClientGroup&gt; factory, whose delegate passes one WebClientGroup instance to
	/// Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int System_Action_WebClientGroup(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				System.Delegate arg0 = DelegateTraits<System.Action<WebClientGroup>>.Create(func);
				ToLua.Push(L, arg0);
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Delegate arg0 = DelegateTraits<System.Action<WebClientGroup>>.Create(func, self);
				ToLua.Push(L, arg0);
			}
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Action&lt;UnityEngine.AsyncOperation&gt; factory, whose delegate passes the AsyncOperation,
	/// such as a finished load or request, to Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int System_Action_UnityEngine_AsyncOperation(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				System.Delegate arg0 = DelegateTraits<System.Action<UnityEngine.AsyncOperation>>.Create(func);
				ToLua.Push(L, arg0);
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Delegate arg0 = DelegateTraits<System.Action<UnityEngine.AsyncOperation>>.Create(func, self);
				ToLua.Push(L, arg0);
			}
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Action&lt;bool&gt; factory, exposed as System.Action_bool.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int System_Action_bool(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				System.Delegate arg0 = DelegateTraits<System.Action<bool>>.Create(func);
				ToLua.Push(L, arg0);
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Delegate arg0 = DelegateTraits<System.Action<bool>>.Create(func, self);
				ToLua.Push(L, arg0);
			}
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Func&lt;string, bool&gt; factory: the Lua function gets a string and is expected to return a
	/// boolean.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int System_Func_string_bool(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				System.Delegate arg0 = DelegateTraits<System.Func<string, bool>>.Create(func);
				ToLua.Push(L, arg0);
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Delegate arg0 = DelegateTraits<System.Func<string, bool>>.Create(func, self);
				ToLua.Push(L, arg0);
			}
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Action&lt;PacketInfo&gt; factory, whose delegate passes one PacketInfo to the Lua function.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int System_Action_PacketInfo(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				System.Delegate arg0 = DelegateTraits<System.Action<PacketInfo>>.Create(func);
				ToLua.Push(L, arg0);
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Delegate arg0 = DelegateTraits<System.Action<PacketInfo>>.Create(func, self);
				ToLua.Push(L, arg0);
			}
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Action&lt;string&gt; factory, exposed as System.Action_string.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int System_Action_string(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				System.Delegate arg0 = DelegateTraits<System.Action<string>>.Create(func);
				ToLua.Push(L, arg0);
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Delegate arg0 = DelegateTraits<System.Action<string>>.Create(func, self);
				ToLua.Push(L, arg0);
			}
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Action&lt;TcpClientUnit&gt; factory, whose delegate hands one TcpClientUnit to Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int System_Action_TcpClientUnit(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				System.Delegate arg0 = DelegateTraits<System.Action<TcpClientUnit>>.Create(func);
				ToLua.Push(L, arg0);
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Delegate arg0 = DelegateTraits<System.Action<TcpClientUnit>>.Create(func, self);
				ToLua.Push(L, arg0);
			}
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Action&lt;PacketInfo, bool&gt; factory. Its delegate passes two values, a PacketInfo then a
	/// bool, in that order.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int System_Action_PacketInfo_bool(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				System.Delegate arg0 = DelegateTraits<System.Action<PacketInfo, bool>>.Create(func);
				ToLua.Push(L, arg0);
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Delegate arg0 = DelegateTraits<System.Action<PacketInfo, bool>>.Create(func, self);
				ToLua.Push(L, arg0);
			}
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Factory for System.AsyncCallback, whose delegate receives the IAsyncResult of a completed
	/// asynchronous operation.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int System_AsyncCallback(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				System.Delegate arg0 = DelegateTraits<System.AsyncCallback>.Create(func);
				ToLua.Push(L, arg0);
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Delegate arg0 = DelegateTraits<System.AsyncCallback>.Create(func, self);
				ToLua.Push(L, arg0);
			}
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Func&lt;HTTPRequest, X509Certificate, X509Chain, bool&gt; factory. The Lua function receives
	/// the request, the certificate and the chain, and its boolean result is the delegate's return
	/// value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int System_Func_BestHTTP_HTTPRequest_System_Security_Cryptography_X509Certificates_X509Certificate_System_Security_Cryptography_X509Certificates_X509Chain_bool(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				System.Delegate arg0 = DelegateTraits<System.Func<BestHTTP.HTTPRequest, System.Security.Cryptography.X509Certificates.X509Certificate, System.Security.Cryptography.X509Certificates.X509Chain, bool>>.Create(func);
				ToLua.Push(L, arg0);
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Delegate arg0 = DelegateTraits<System.Func<BestHTTP.HTTPRequest, System.Security.Cryptography.X509Certificates.X509Certificate, System.Security.Cryptography.X509Certificates.X509Chain, bool>>.Create(func, self);
				ToLua.Push(L, arg0);
			}
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Action&lt;UniWebViewNativeResultPayload&gt; factory, whose delegate passes one payload
	/// object to Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int System_Action_UniWebViewNativeResultPayload(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				System.Delegate arg0 = DelegateTraits<System.Action<UniWebViewNativeResultPayload>>.Create(func);
				ToLua.Push(L, arg0);
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Delegate arg0 = DelegateTraits<System.Action<UniWebViewNativeResultPayload>>.Create(func, self);
				ToLua.Push(L, arg0);
			}
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Factory for BestHTTP.OnRequestFinishedDelegate, whose delegate receives the original request
	/// and its response. Lua reaches it as BestHTTP.OnRequestFinishedDelegate(fn).
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int BestHTTP_OnRequestFinishedDelegate(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				System.Delegate arg0 = DelegateTraits<BestHTTP.OnRequestFinishedDelegate>.Create(func);
				ToLua.Push(L, arg0);
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Delegate arg0 = DelegateTraits<BestHTTP.OnRequestFinishedDelegate>.Create(func, self);
				ToLua.Push(L, arg0);
			}
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Factory for BestHTTP.OnUploadProgressDelegate, registered beside the request and response
	/// wraps.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int BestHTTP_OnUploadProgressDelegate(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				System.Delegate arg0 = DelegateTraits<BestHTTP.OnUploadProgressDelegate>.Create(func);
				ToLua.Push(L, arg0);
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Delegate arg0 = DelegateTraits<BestHTTP.OnUploadProgressDelegate>.Create(func, self);
				ToLua.Push(L, arg0);
			}
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Factory for BestHTTP.OnDownloadProgressDelegate, the download-side counterpart of the upload
	/// factory above.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int BestHTTP_OnDownloadProgressDelegate(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				System.Delegate arg0 = DelegateTraits<BestHTTP.OnDownloadProgressDelegate>.Create(func);
				ToLua.Push(L, arg0);
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Delegate arg0 = DelegateTraits<BestHTTP.OnDownloadProgressDelegate>.Create(func, self);
				ToLua.Push(L, arg0);
			}
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Factory for BestHTTP.OnBeforeRedirectionDelegate. Whatever the Lua function returns becomes
	/// the delegate's return value if the type declares one.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int BestHTTP_OnBeforeRedirectionDelegate(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				System.Delegate arg0 = DelegateTraits<BestHTTP.OnBeforeRedirectionDelegate>.Create(func);
				ToLua.Push(L, arg0);
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Delegate arg0 = DelegateTraits<BestHTTP.OnBeforeRedirectionDelegate>.Create(func, self);
				ToLua.Push(L, arg0);
			}
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Factory for BestHTTP.OnBeforeHeaderSendDelegate.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int BestHTTP_OnBeforeHeaderSendDelegate(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				System.Delegate arg0 = DelegateTraits<BestHTTP.OnBeforeHeaderSendDelegate>.Create(func);
				ToLua.Push(L, arg0);
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Delegate arg0 = DelegateTraits<BestHTTP.OnBeforeHeaderSendDelegate>.Create(func, self);
				ToLua.Push(L, arg0);
			}
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Factory for BestHTTP.OnHeaderEnumerationDelegate, the last BestHTTP delegate bound in Bind.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int BestHTTP_OnHeaderEnumerationDelegate(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				System.Delegate arg0 = DelegateTraits<BestHTTP.OnHeaderEnumerationDelegate>.Create(func);
				ToLua.Push(L, arg0);
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Delegate arg0 = DelegateTraits<BestHTTP.OnHeaderEnumerationDelegate>.Create(func, self);
				ToLua.Push(L, arg0);
			}
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Factory for the PostReceiveBytes delegate type nested in NetPacketCenter, reachable as
	/// NetPacketCenter.PostReceiveBytes(fn) or with a self table.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int NetPacketCenter_PostReceiveBytes(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				System.Delegate arg0 = DelegateTraits<NetPacketCenter.PostReceiveBytes>.Create(func);
				ToLua.Push(L, arg0);
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Delegate arg0 = DelegateTraits<NetPacketCenter.PostReceiveBytes>.Create(func, self);
				ToLua.Push(L, arg0);
			}
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Factory for TCPClientMgr.DelegateSocketError. The Lua path uses the class name because the
	/// delegate type is nested in TCPClientMgr.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int TCPClientMgr_DelegateSocketError(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				System.Delegate arg0 = DelegateTraits<TCPClientMgr.DelegateSocketError>.Create(func);
				ToLua.Push(L, arg0);
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Delegate arg0 = DelegateTraits<TCPClientMgr.DelegateSocketError>.Create(func, self);
				ToLua.Push(L, arg0);
			}
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Factory for TCPClientMgr.DelegateSocketConnect, the second delegate under the TCPClientMgr
	/// table.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int TCPClientMgr_DelegateSocketConnect(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				System.Delegate arg0 = DelegateTraits<TCPClientMgr.DelegateSocketConnect>.Create(func);
				ToLua.Push(L, arg0);
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Delegate arg0 = DelegateTraits<TCPClientMgr.DelegateSocketConnect>.Create(func, self);
				ToLua.Push(L, arg0);
			}
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Factory for UIMessageBox.OnBtnClick, placed in the UIMessageBox table reopened in Bind.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int UIMessageBox_OnBtnClick(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				System.Delegate arg0 = DelegateTraits<UIMessageBox.OnBtnClick>.Create(func);
				ToLua.Push(L, arg0);
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Delegate arg0 = DelegateTraits<UIMessageBox.OnBtnClick>.Create(func, self);
				ToLua.Push(L, arg0);
			}
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Factory for EventTriggerListener.PointerEventDelegate, nested under the EventTriggerListener
	/// class bound at global level.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int EventTriggerListener_PointerEventDelegate(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				System.Delegate arg0 = DelegateTraits<EventTriggerListener.PointerEventDelegate>.Create(func);
				ToLua.Push(L, arg0);
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Delegate arg0 = DelegateTraits<EventTriggerListener.PointerEventDelegate>.Create(func, self);
				ToLua.Push(L, arg0);
			}
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Factory for EventTriggerListener.BaseEventDelegate, the second delegate in that table.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int EventTriggerListener_BaseEventDelegate(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				System.Delegate arg0 = DelegateTraits<EventTriggerListener.BaseEventDelegate>.Create(func);
				ToLua.Push(L, arg0);
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Delegate arg0 = DelegateTraits<EventTriggerListener.BaseEventDelegate>.Create(func, self);
				ToLua.Push(L, arg0);
			}
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Factory for HttpRequestMgr.DelegateProgress. The HttpRequestMgr table holds five such
	/// factories, one per nested delegate type.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int HttpRequestMgr_DelegateProgress(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				System.Delegate arg0 = DelegateTraits<HttpRequestMgr.DelegateProgress>.Create(func);
				ToLua.Push(L, arg0);
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Delegate arg0 = DelegateTraits<HttpRequestMgr.DelegateProgress>.Create(func, self);
				ToLua.Push(L, arg0);
			}
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Factory for HttpRequestMgr.DelegateFileFinish.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int HttpRequestMgr_DelegateFileFinish(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				System.Delegate arg0 = DelegateTraits<HttpRequestMgr.DelegateFileFinish>.Create(func);
				ToLua.Push(L, arg0);
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Delegate arg0 = DelegateTraits<HttpRequestMgr.DelegateFileFinish>.Create(func, self);
				ToLua.Push(L, arg0);
			}
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Factory for HttpRequestMgr.DelegateTextFinish.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int HttpRequestMgr_DelegateTextFinish(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				System.Delegate arg0 = DelegateTraits<HttpRequestMgr.DelegateTextFinish>.Create(func);
				ToLua.Push(L, arg0);
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Delegate arg0 = DelegateTraits<HttpRequestMgr.DelegateTextFinish>.Create(func, self);
				ToLua.Push(L, arg0);
			}
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Factory for HttpRequestMgr.DelegateBytesFinish.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int HttpRequestMgr_DelegateBytesFinish(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				System.Delegate arg0 = DelegateTraits<HttpRequestMgr.DelegateBytesFinish>.Create(func);
				ToLua.Push(L, arg0);
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Delegate arg0 = DelegateTraits<HttpRequestMgr.DelegateBytesFinish>.Create(func, self);
				ToLua.Push(L, arg0);
			}
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Factory for HttpRequestMgr.DelegateError, last of the HttpRequestMgr group.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int HttpRequestMgr_DelegateError(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				System.Delegate arg0 = DelegateTraits<HttpRequestMgr.DelegateError>.Create(func);
				ToLua.Push(L, arg0);
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Delegate arg0 = DelegateTraits<HttpRequestMgr.DelegateError>.Create(func, self);
				ToLua.Push(L, arg0);
			}
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Factory for NativeMsgListener.ReceiveSucceed, one of three nested delegate types bound under
	/// NativeMsgListener.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int NativeMsgListener_ReceiveSucceed(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				System.Delegate arg0 = DelegateTraits<NativeMsgListener.ReceiveSucceed>.Create(func);
				ToLua.Push(L, arg0);
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Delegate arg0 = DelegateTraits<NativeMsgListener.ReceiveSucceed>.Create(func, self);
				ToLua.Push(L, arg0);
			}
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Factory for NativeMsgListener.ReceiveFail.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int NativeMsgListener_ReceiveFail(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				System.Delegate arg0 = DelegateTraits<NativeMsgListener.ReceiveFail>.Create(func);
				ToLua.Push(L, arg0);
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Delegate arg0 = DelegateTraits<NativeMsgListener.ReceiveFail>.Create(func, self);
				ToLua.Push(L, arg0);
			}
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Factory for NativeMsgListener.ReceiveCancel.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int NativeMsgListener_ReceiveCancel(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				System.Delegate arg0 = DelegateTraits<NativeMsgListener.ReceiveCancel>.Create(func);
				ToLua.Push(L, arg0);
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Delegate arg0 = DelegateTraits<NativeMsgListener.ReceiveCancel>.Create(func, self);
				ToLua.Push(L, arg0);
			}
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Factory for UniWebView.PageStartedDelegate. The UniWebView table, reopened after its class
	/// wrap, holds eight such factories.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int UniWebView_PageStartedDelegate(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				System.Delegate arg0 = DelegateTraits<UniWebView.PageStartedDelegate>.Create(func);
				ToLua.Push(L, arg0);
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Delegate arg0 = DelegateTraits<UniWebView.PageStartedDelegate>.Create(func, self);
				ToLua.Push(L, arg0);
			}
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Factory for UniWebView.PageFinishedDelegate.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int UniWebView_PageFinishedDelegate(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				System.Delegate arg0 = DelegateTraits<UniWebView.PageFinishedDelegate>.Create(func);
				ToLua.Push(L, arg0);
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Delegate arg0 = DelegateTraits<UniWebView.PageFinishedDelegate>.Create(func, self);
				ToLua.Push(L, arg0);
			}
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Factory for UniWebView.PageErrorReceivedDelegate.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int UniWebView_PageErrorReceivedDelegate(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				System.Delegate arg0 = DelegateTraits<UniWebView.PageErrorReceivedDelegate>.Create(func);
				ToLua.Push(L, arg0);
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Delegate arg0 = DelegateTraits<UniWebView.PageErrorReceivedDelegate>.Create(func, self);
				ToLua.Push(L, arg0);
			}
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Factory for UniWebView.MessageReceivedDelegate.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int UniWebView_MessageReceivedDelegate(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				System.Delegate arg0 = DelegateTraits<UniWebView.MessageReceivedDelegate>.Create(func);
				ToLua.Push(L, arg0);
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Delegate arg0 = DelegateTraits<UniWebView.MessageReceivedDelegate>.Create(func, self);
				ToLua.Push(L, arg0);
			}
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Factory for UniWebView.ShouldCloseDelegate. Whatever the Lua function returns becomes the
	/// delegate's return value if the type declares one.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int UniWebView_ShouldCloseDelegate(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				System.Delegate arg0 = DelegateTraits<UniWebView.ShouldCloseDelegate>.Create(func);
				ToLua.Push(L, arg0);
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Delegate arg0 = DelegateTraits<UniWebView.ShouldCloseDelegate>.Create(func, self);
				ToLua.Push(L, arg0);
			}
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Factory for UniWebView.KeyCodeReceivedDelegate.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int UniWebView_KeyCodeReceivedDelegate(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				System.Delegate arg0 = DelegateTraits<UniWebView.KeyCodeReceivedDelegate>.Create(func);
				ToLua.Push(L, arg0);
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Delegate arg0 = DelegateTraits<UniWebView.KeyCodeReceivedDelegate>.Create(func, self);
				ToLua.Push(L, arg0);
			}
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Factory for UniWebView.OrientationChangedDelegate.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int UniWebView_OrientationChangedDelegate(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				System.Delegate arg0 = DelegateTraits<UniWebView.OrientationChangedDelegate>.Create(func);
				ToLua.Push(L, arg0);
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Delegate arg0 = DelegateTraits<UniWebView.OrientationChangedDelegate>.Create(func, self);
				ToLua.Push(L, arg0);
			}
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Factory for UniWebView.OnWebContentProcessTerminatedDelegate, the last delegate factory in
	/// the binder.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int UniWebView_OnWebContentProcessTerminatedDelegate(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				System.Delegate arg0 = DelegateTraits<UniWebView.OnWebContentProcessTerminatedDelegate>.Create(func);
				ToLua.Push(L, arg0);
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Delegate arg0 = DelegateTraits<UniWebView.OnWebContentProcessTerminatedDelegate>.Create(func, self);
				ToLua.Push(L, arg0);
			}
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Loader queued by AddPreLoad for UnityEngine.MeshRenderer. Lua runs it through require, which
	/// caches the result, so registration happens once per state rather than during Bind.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int LuaOpen_UnityEngine_MeshRenderer(IntPtr L)
	{
		try
		{
			// A loader receives only the raw lua_State pointer, so LuaState.Get maps it back to
			// its managed LuaState before any registration call.
			LuaState state = LuaState.Get(L);
			// BeginPreModule reopens the UnityEngine table for the single wrap registered next, so
			// the class lands at UnityEngine.MeshRenderer like the eagerly bound engine types.
			state.BeginPreModule("UnityEngine");
			UnityEngine_MeshRendererWrap.Register(state);
			// GetMetaReference looks up the reference for the type just registered. Passing it to
			// EndPreModule closes the pre-module and leaves the one value that return 1 hands back
			// to require.
			int reference = state.GetMetaReference(typeof(UnityEngine.MeshRenderer));
			state.EndPreModule(L, reference);
			return 1;
		}
		catch (Exception e)
		{
			// A failure while registering is passed to toluaL_exception, so it is reported to the
			// Lua code that required the name.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Loader for UnityEngine.BoxCollider. Its base Collider is bound eagerly in Bind, so only the
	/// subclass is deferred.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int LuaOpen_UnityEngine_BoxCollider(IntPtr L)
	{
		try
		{
			LuaState state = LuaState.Get(L);
			state.BeginPreModule("UnityEngine");
			UnityEngine_BoxColliderWrap.Register(state);
			int reference = state.GetMetaReference(typeof(UnityEngine.BoxCollider));
			state.EndPreModule(L, reference);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Loader for UnityEngine.MeshCollider, another Collider subclass deferred until required.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int LuaOpen_UnityEngine_MeshCollider(IntPtr L)
	{
		try
		{
			LuaState state = LuaState.Get(L);
			state.BeginPreModule("UnityEngine");
			UnityEngine_MeshColliderWrap.Register(state);
			int reference = state.GetMetaReference(typeof(UnityEngine.MeshCollider));
			state.EndPreModule(L, reference);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Loader for UnityEngine.SphereCollider, following the same open, register, look up, close
	/// order as the MeshRenderer loader.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int LuaOpen_UnityEngine_SphereCollider(IntPtr L)
	{
		try
		{
			LuaState state = LuaState.Get(L);
			state.BeginPreModule("UnityEngine");
			UnityEngine_SphereColliderWrap.Register(state);
			int reference = state.GetMetaReference(typeof(UnityEngine.SphereCollider));
			state.EndPreModule(L, reference);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Loader for UnityEngine.CharacterController, a Collider subclass deferred like the others.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int LuaOpen_UnityEngine_CharacterController(IntPtr L)
	{
		try
		{
			LuaState state = LuaState.Get(L);
			state.BeginPreModule("UnityEngine");
			UnityEngine_CharacterControllerWrap.Register(state);
			int reference = state.GetMetaReference(typeof(UnityEngine.CharacterController));
			state.EndPreModule(L, reference);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Loader for UnityEngine.CapsuleCollider, the last of the collider loaders.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int LuaOpen_UnityEngine_CapsuleCollider(IntPtr L)
	{
		try
		{
			LuaState state = LuaState.Get(L);
			state.BeginPreModule("UnityEngine");
			UnityEngine_CapsuleColliderWrap.Register(state);
			int reference = state.GetMetaReference(typeof(UnityEngine.CapsuleCollider));
			state.EndPreModule(L, reference);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Loader for UnityEngine.Animation, the legacy animation component. The enums it uses, such as
	/// WrapMode and PlayMode, are bound eagerly in Bind.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int LuaOpen_UnityEngine_Animation(IntPtr L)
	{
		try
		{
			LuaState state = LuaState.Get(L);
			state.BeginPreModule("UnityEngine");
			UnityEngine_AnimationWrap.Register(state);
			int reference = state.GetMetaReference(typeof(UnityEngine.Animation));
			state.EndPreModule(L, reference);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Loader for UnityEngine.AnimationClip.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int LuaOpen_UnityEngine_AnimationClip(IntPtr L)
	{
		try
		{
			LuaState state = LuaState.Get(L);
			state.BeginPreModule("UnityEngine");
			UnityEngine_AnimationClipWrap.Register(state);
			int reference = state.GetMetaReference(typeof(UnityEngine.AnimationClip));
			state.EndPreModule(L, reference);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Loader for UnityEngine.AnimationState. The UnityEngine table it reopens keeps it apart from
	/// Spine.AnimationState.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int LuaOpen_UnityEngine_AnimationState(IntPtr L)
	{
		try
		{
			LuaState state = LuaState.Get(L);
			state.BeginPreModule("UnityEngine");
			UnityEngine_AnimationStateWrap.Register(state);
			int reference = state.GetMetaReference(typeof(UnityEngine.AnimationState));
			state.EndPreModule(L, reference);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Loader for the UnityEngine.BlendWeights enum. Its metatable reference is returned the same
	/// way as for the classes above.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int LuaOpen_UnityEngine_BlendWeights(IntPtr L)
	{
		try
		{
			LuaState state = LuaState.Get(L);
			state.BeginPreModule("UnityEngine");
			UnityEngine_BlendWeightsWrap.Register(state);
			int reference = state.GetMetaReference(typeof(UnityEngine.BlendWeights));
			state.EndPreModule(L, reference);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Loader for UnityEngine.RenderTexture, whose base Texture is bound eagerly in Bind.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int LuaOpen_UnityEngine_RenderTexture(IntPtr L)
	{
		try
		{
			LuaState state = LuaState.Get(L);
			state.BeginPreModule("UnityEngine");
			UnityEngine_RenderTextureWrap.Register(state);
			int reference = state.GetMetaReference(typeof(UnityEngine.RenderTexture));
			state.EndPreModule(L, reference);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Loader for UnityEngine.Rigidbody, the final preload. The BeginPreModule and EndPreModule
	/// pair inside must stay matched, just as the modules in Bind must.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int LuaOpen_UnityEngine_Rigidbody(IntPtr L)
	{
		try
		{
			LuaState state = LuaState.Get(L);
			state.BeginPreModule("UnityEngine");
			UnityEngine_RigidbodyWrap.Register(state);
			int reference = state.GetMetaReference(typeof(UnityEngine.Rigidbody));
			state.EndPreModule(L, reference);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
