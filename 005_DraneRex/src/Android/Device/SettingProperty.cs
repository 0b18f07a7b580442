/*
 * Binds the Java class android/device/SettingProperty to managed code and publishes its
 * setting-key strings as C# constants. Most of the class is a list of const strings. Each is
 * tagged with Register so the binding ties it to the Java static field of that name, and its value
 * is the key text itself: a category prefix (Global-, Secure- or System-) followed by the setting
 * name. The rest is peer plumbing. A static XAPeerMembers instance names the Java class, the
 * overridden properties hand that description to the Java.Lang.Object base, and the public
 * constructor uses it to create and attach a new Java object. The constants are compile-time
 * values, so reading one never creates an instance or touches the Java side.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Device {
	/// <summary>
	/// DoNotGenerateAcw=true stops the build from emitting an Android Callable Wrapper for this
	/// type, so the Java class named here must already exist on the device at run time. The
	/// Register name is the JNI class name that the runtime uses to match Java objects of that
	/// class to this managed wrapper.
	/// </summary>
	[global::Android.Runtime.Register ("android/device/SettingProperty", DoNotGenerateAcw=true)]
	public class SettingProperty : global::Java.Lang.Object {
		/// <summary>
		/// Returns the JNI class handle held by _members rather than caching one of its own, so it
		/// always agrees with ThresholdClass. The static field initializer has already run before
		/// this getter can execute, so _members is never null here.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base class the single shared _members, so every instance and every member
		/// lookup the base performs use one description of the Java class. The two attributes hide
		/// this plumbing from the debugger's variable view and from editor completion; they do not
		/// change behaviour.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Gives the Java.Lang.Object base the JNI class handle of this binding, the same value
		/// class_ref returns. The SuppressMessage silences the trimming warning IL2026 for the
		/// whole type; the justification names _members.ManagedPeerType, which the next property
		/// reads.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026", Justification = "_members.ManagedPeerType", Scope="type")]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Returns the managed type registered in _members, which is typeof(SettingProperty) and
		/// not GetType(). For an instance of a managed subclass the two differ, and that difference
		/// is what lets the base tell this bound type apart from types derived from it.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026", Justification = "_members.ManagedPeerType", Scope="type")]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime wraps a Java object that already exists, so no Java constructor
		/// runs. javaReference is the JNI handle, and transfer says whether the wrapper takes over
		/// that reference (TransferLocalRef, TransferGlobalRef) or leaves it with the caller
		/// (DoNotTransfer).
		/// </summary>
		protected SettingProperty (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{}

		/// <summary>
		/// Single static description of the Java class: its JNI name plus this managed type. The
		/// JNI name here must match the Register name on the class, or lookups and construction
		/// would target a different class. Being static readonly, it is built once and shared by
		/// all instances and by the class_ref, JniPeerMembers, ThresholdClass and ThresholdType
		/// getters.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("android/device/SettingProperty", typeof (SettingProperty));

		/// <summary>
		/// First global key. The Register name is the Java field name and the value is the key
		/// text: the upper-case GLOBAL_ becomes Global- and the rest is kept verbatim, so
		/// GLOBAL_adb_enabled gives "Global-adb_enabled". Because these are const fields, the
		/// compiler copies each string into every assembly that reads it, so a changed value only
		/// reaches callers once they are rebuilt.
		/// </summary>
		[global::Android.Runtime.Register ("GLOBAL_adb_enabled")]
		public const string GLOBALAdbEnabled = @"Global-adb_enabled";

		/// <summary>
		/// Starts three keys that share the airplane_mode stem. Each is a complete, separate
		/// string; nothing in this class derives one from another or matches them by prefix.
		/// </summary>
		[global::Android.Runtime.Register ("GLOBAL_airplane_mode_on")]
		public const string GLOBALAirplaneModeOn = @"Global-airplane_mode_on";

		[global::Android.Runtime.Register ("GLOBAL_airplane_mode_radios")]
		public const string GLOBALAirplaneModeRadios = @"Global-airplane_mode_radios";

		/// <summary>
		/// The longest of the airplane_mode keys. The managed name capitalises each
		/// underscore-separated word and drops the underscores: airplane_mode_toggleable_radios
		/// becomes AirplaneModeToggleableRadios.
		/// </summary>
		[global::Android.Runtime.Register ("GLOBAL_airplane_mode_toggleable_radios")]
		public const string GLOBALAirplaneModeToggleableRadios = @"Global-airplane_mode_toggleable_radios";

		/// <summary>
		/// Starts four assisted_gps keys. The managed names follow the same word-capitalising rule,
		/// so supl_host becomes SuplHost and the value keeps the lower-case original.
		/// </summary>
		[global::Android.Runtime.Register ("GLOBAL_assisted_gps_configurable_list")]
		public const string GLOBALAssistedGpsConfigurableList = @"Global-assisted_gps_configurable_list";

		[global::Android.Runtime.Register ("GLOBAL_assisted_gps_enabled")]
		public const string GLOBALAssistedGpsEnabled = @"Global-assisted_gps_enabled";

		[global::Android.Runtime.Register ("GLOBAL_assisted_gps_supl_host")]
		public const string GLOBALAssistedGpsSuplHost = @"Global-assisted_gps_supl_host";

		[global::Android.Runtime.Register ("GLOBAL_assisted_gps_supl_port")]
		public const string GLOBALAssistedGpsSuplPort = @"Global-assisted_gps_supl_port";

		[global::Android.Runtime.Register ("GLOBAL_auto_pop_softinput")]
		public const string GLOBALAutoPopSoftinput = @"Global-auto_pop_softinput";

		/// <summary>
		/// "Global-auto_time" is a different string from UITimeAutoTime further down, whose value
		/// is "System-time_auto_time". A global and a System- key with similar names are not
		/// aliases of each other.
		/// </summary>
		[global::Android.Runtime.Register ("GLOBAL_auto_time")]
		public const string GLOBALAutoTime = @"Global-auto_time";

		/// <summary>
		/// auto_time_zone is its own key and not a suffix added to GLOBALAutoTime at run time. Both
		/// constants must be used as written.
		/// </summary>
		[global::Android.Runtime.Register ("GLOBAL_auto_time_zone")]
		public const string GLOBALAutoTimeZone = @"Global-auto_time_zone";

		/// <summary>
		/// A global Bluetooth key. It is unrelated in value to SYSTEMDisableBluetooth and
		/// UIDisableBluetooth, which share the single string "System-disable_bluetooth".
		/// </summary>
		[global::Android.Runtime.Register ("GLOBAL_bluetooth_on")]
		public const string GLOBALBluetoothOn = @"Global-bluetooth_on";

		[global::Android.Runtime.Register ("GLOBAL_call_auto_retry")]
		public const string GLOBALCallAutoRetry = @"Global-call_auto_retry";

		[global::Android.Runtime.Register ("GLOBAL_captive_portal_detection_enabled")]
		public const string GLOBALCaptivePortalDetectionEnabled = @"Global-captive_portal_detection_enabled";

		[global::Android.Runtime.Register ("GLOBAL_car_dock_sound")]
		public const string GLOBALCarDockSound = @"Global-car_dock_sound";

		[global::Android.Runtime.Register ("GLOBAL_car_undock_sound")]
		public const string GLOBALCarUndockSound = @"Global-car_undock_sound";

		[global::Android.Runtime.Register ("GLOBAL_cdma_cell_broadcast_sms")]
		public const string GLOBALCdmaCellBroadcastSms = @"Global-cdma_cell_broadcast_sms";

		/// <summary>
		/// Starts four keys: data_roaming and its suffixed forms 0, 1 and 2. The digit is part of
		/// the Java field name and of the value, and the managed name appends it directly, e.g.
		/// GLOBAL_data_roaming1 becomes GLOBALDataRoaming1 = "Global-data_roaming1". The class
		/// offers no lookup by index, so a caller picks the constant itself.
		/// </summary>
		[global::Android.Runtime.Register ("GLOBAL_data_roaming")]
		public const string GLOBALDataRoaming = @"Global-data_roaming";

		[global::Android.Runtime.Register ("GLOBAL_data_roaming0")]
		public const string GLOBALDataRoaming0 = @"Global-data_roaming0";

		[global::Android.Runtime.Register ("GLOBAL_data_roaming1")]
		public const string GLOBALDataRoaming1 = @"Global-data_roaming1";

		[global::Android.Runtime.Register ("GLOBAL_data_roaming2")]
		public const string GLOBALDataRoaming2 = @"Global-data_roaming2";

		/// <summary>
		/// default_install_location and GLOBALSetInstallLocation below are separate keys with
		/// separate values. Neither is derived from the other.
		/// </summary>
		[global::Android.Runtime.Register ("GLOBAL_default_install_location")]
		public const string GLOBALDefaultInstallLocation = @"Global-default_install_location";

		[global::Android.Runtime.Register ("GLOBAL_desk_dock_sound")]
		public const string GLOBALDeskDockSound = @"Global-desk_dock_sound";

		[global::Android.Runtime.Register ("GLOBAL_desk_undock_sound")]
		public const string GLOBALDeskUndockSound = @"Global-desk_undock_sound";

		/// <summary>
		/// A global device_name key. UIDeviceDeviceModel further down is a different System- key.
		/// </summary>
		[global::Android.Runtime.Register ("GLOBAL_device_name")]
		public const string GLOBALDeviceName = @"Global-device_name";

		[global::Android.Runtime.Register ("GLOBAL_device_provisioned")]
		public const string GLOBALDeviceProvisioned = @"Global-device_provisioned";

		[global::Android.Runtime.Register ("GLOBAL_dock_audio_media_enabled")]
		public const string GLOBALDockAudioMediaEnabled = @"Global-dock_audio_media_enabled";

		[global::Android.Runtime.Register ("GLOBAL_dock_sounds_enabled")]
		public const string GLOBALDockSoundsEnabled = @"Global-dock_sounds_enabled";

		[global::Android.Runtime.Register ("GLOBAL_emergency_tone")]
		public const string GLOBALEmergencyTone = @"Global-emergency_tone";

		[global::Android.Runtime.Register ("GLOBAL_guest_user_enabled")]
		public const string GLOBALGuestUserEnabled = @"Global-guest_user_enabled";

		[global::Android.Runtime.Register ("GLOBAL_heads_up_notifications_enabled")]
		public const string GLOBALHeadsUpNotificationsEnabled = @"Global-heads_up_notifications_enabled";

		[global::Android.Runtime.Register ("GLOBAL_hide_carrier_network_settings")]
		public const string GLOBALHideCarrierNetworkSettings = @"Global-hide_carrier_network_settings";

		[global::Android.Runtime.Register ("GLOBAL_lock_sound")]
		public const string GLOBALLockSound = @"Global-lock_sound";

		[global::Android.Runtime.Register ("GLOBAL_low_battery_sound")]
		public const string GLOBALLowBatterySound = @"Global-low_battery_sound";

		[global::Android.Runtime.Register ("GLOBAL_low_battery_sound_timeout")]
		public const string GLOBALLowBatterySoundTimeout = @"Global-low_battery_sound_timeout";

		/// <summary>
		/// Same suffix scheme as data_roaming: one unsuffixed key plus 0, 1 and 2 variants. Each is
		/// a distinct string, so "Global-mobile_data" and "Global-mobile_data0" never compare
		/// equal.
		/// </summary>
		[global::Android.Runtime.Register ("GLOBAL_mobile_data")]
		public const string GLOBALMobileData = @"Global-mobile_data";

		[global::Android.Runtime.Register ("GLOBAL_mobile_data0")]
		public const string GLOBALMobileData0 = @"Global-mobile_data0";

		[global::Android.Runtime.Register ("GLOBAL_mobile_data1")]
		public const string GLOBALMobileData1 = @"Global-mobile_data1";

		[global::Android.Runtime.Register ("GLOBAL_mobile_data2")]
		public const string GLOBALMobileData2 = @"Global-mobile_data2";

		/// <summary>
		/// "Global-mode_ringer" is unrelated in value to SYSTEMModeRingerStreamsAffected. They
		/// differ both in prefix and in the text after it.
		/// </summary>
		[global::Android.Runtime.Register ("GLOBAL_mode_ringer")]
		public const string GLOBALModeRinger = @"Global-mode_ringer";

		/// <summary>
		/// Starts four multi_sim keys: data call, default sub, sms and voice call. They are listed
		/// alphabetically by Java field name, like the rest of each category.
		/// </summary>
		[global::Android.Runtime.Register ("GLOBAL_multi_sim_data_call")]
		public const string GLOBALMultiSimDataCall = @"Global-multi_sim_data_call";

		[global::Android.Runtime.Register ("GLOBAL_multi_sim_default_sub")]
		public const string GLOBALMultiSimDefaultSub = @"Global-multi_sim_default_sub";

		[global::Android.Runtime.Register ("GLOBAL_multi_sim_sms")]
		public const string GLOBALMultiSimSms = @"Global-multi_sim_sms";

		[global::Android.Runtime.Register ("GLOBAL_multi_sim_voice_call")]
		public const string GLOBALMultiSimVoiceCall = @"Global-multi_sim_voice_call";

		[global::Android.Runtime.Register ("GLOBAL_netstats_enabled")]
		public const string GLOBALNetstatsEnabled = @"Global-netstats_enabled";

		[global::Android.Runtime.Register ("GLOBAL_network_scoring_provisioned")]
		public const string GLOBALNetworkScoringProvisioned = @"Global-network_scoring_provisioned";

		[global::Android.Runtime.Register ("GLOBAL_package_verifier_enable")]
		public const string GLOBALPackageVerifierEnable = @"Global-package_verifier_enable";

		[global::Android.Runtime.Register ("GLOBAL_power_sounds_enabled")]
		public const string GLOBALPowerSoundsEnabled = @"Global-power_sounds_enabled";

		/// <summary>
		/// preferred_network_mode and preferred_network_mode_default, next, are two separate keys.
		/// The second is not computed from the first.
		/// </summary>
		[global::Android.Runtime.Register ("GLOBAL_preferred_network_mode")]
		public const string GLOBALPreferredNetworkMode = @"Global-preferred_network_mode";

		[global::Android.Runtime.Register ("GLOBAL_preferred_network_mode_default")]
		public const string GLOBALPreferredNetworkModeDefault = @"Global-preferred_network_mode_default";

		/// <summary>
		/// A global quick_settings key. The UI_ section has no matching entry.
		/// </summary>
		[global::Android.Runtime.Register ("GLOBAL_quick_settings")]
		public const string GLOBALQuickSettings = @"Global-quick_settings";

		[global::Android.Runtime.Register ("GLOBAL_set_install_location")]
		public const string GLOBALSetInstallLocation = @"Global-set_install_location";

		[global::Android.Runtime.Register ("GLOBAL_stay_on_while_plugged_in")]
		public const string GLOBALStayOnWhilePluggedIn = @"Global-stay_on_while_plugged_in";

		[global::Android.Runtime.Register ("GLOBAL_subscription_mode")]
		public const string GLOBALSubscriptionMode = @"Global-subscription_mode";

		[global::Android.Runtime.Register ("GLOBAL_trusted_sound")]
		public const string GLOBALTrustedSound = @"Global-trusted_sound";

		[global::Android.Runtime.Register ("GLOBAL_unlock_sound")]
		public const string GLOBALUnlockSound = @"Global-unlock_sound";

		[global::Android.Runtime.Register ("GLOBAL_usb_mass_storage_enabled")]
		public const string GLOBALUsbMassStorageEnabled = @"Global-usb_mass_storage_enabled";

		[global::Android.Runtime.Register ("GLOBAL_wifi_display_on")]
		public const string GLOBALWifiDisplayOn = @"Global-wifi_display_on";

		/// <summary>
		/// The managed name keeps Dhcp as a capitalised word: wifi_max_dhcp_retry_count becomes
		/// WifiMaxDhcpRetryCount.
		/// </summary>
		[global::Android.Runtime.Register ("GLOBAL_wifi_max_dhcp_retry_count")]
		public const string GLOBALWifiMaxDhcpRetryCount = @"Global-wifi_max_dhcp_retry_count";

		[global::Android.Runtime.Register ("GLOBAL_wifi_networks_available_notification_on")]
		public const string GLOBALWifiNetworksAvailableNotificationOn = @"Global-wifi_networks_available_notification_on";

		/// <summary>
		/// "Global-wifi_on" is distinct from the System- keys SYSTEMDisableWifi and UIDisableWifi,
		/// which both hold "System-disable_wifi".
		/// </summary>
		[global::Android.Runtime.Register ("GLOBAL_wifi_on")]
		public const string GLOBALWifiOn = @"Global-wifi_on";

		[global::Android.Runtime.Register ("GLOBAL_wifi_scan_always_enabled")]
		public const string GLOBALWifiScanAlwaysEnabled = @"Global-wifi_scan_always_enabled";

		[global::Android.Runtime.Register ("GLOBAL_wifi_sleep_policy")]
		public const string GLOBALWifiSleepPolicy = @"Global-wifi_sleep_policy";

		[global::Android.Runtime.Register ("GLOBAL_wifi_watchdog_on")]
		public const string GLOBALWifiWatchdogOn = @"Global-wifi_watchdog_on";

		/// <summary>
		/// Last global key. After it the Java names switch from GLOBAL_ to SECURE_ and the value
		/// prefix from Global- to Secure-.
		/// </summary>
		[global::Android.Runtime.Register ("GLOBAL_wireless_charging_started_sound")]
		public const string GLOBALWirelessChargingStartedSound = @"Global-wireless_charging_started_sound";

		/// <summary>
		/// First secure key. The same mapping as the global block applies with a different prefix:
		/// SECURE_accessibility_display_inversion_enabled gives
		/// "Secure-accessibility_display_inversion_enabled".
		/// </summary>
		[global::Android.Runtime.Register ("SECURE_accessibility_display_inversion_enabled")]
		public const string SECUREAccessibilityDisplayInversionEnabled = @"Secure-accessibility_display_inversion_enabled";

		/// <summary>
		/// Starts three accessibility_display_magnification keys (auto_update, enabled, scale).
		/// Each needs its own constant.
		/// </summary>
		[global::Android.Runtime.Register ("SECURE_accessibility_display_magnification_auto_update")]
		public const string SECUREAccessibilityDisplayMagnificationAutoUpdate = @"Secure-accessibility_display_magnification_auto_update";

		[global::Android.Runtime.Register ("SECURE_accessibility_display_magnification_enabled")]
		public const string SECUREAccessibilityDisplayMagnificationEnabled = @"Secure-accessibility_display_magnification_enabled";

		[global::Android.Runtime.Register ("SECURE_accessibility_display_magnification_scale")]
		public const string SECUREAccessibilityDisplayMagnificationScale = @"Secure-accessibility_display_magnification_scale";

		[global::Android.Runtime.Register ("SECURE_accessibility_enabled")]
		public const string SECUREAccessibilityEnabled = @"Secure-accessibility_enabled";

		[global::Android.Runtime.Register ("SECURE_accessibility_script_injection")]
		public const string SECUREAccessibilityScriptInjection = @"Secure-accessibility_script_injection";

		/// <summary>
		/// accessibility_script_injection_url is a separate key from
		/// SECUREAccessibilityScriptInjection just above, not a suffix appended at run time.
		/// </summary>
		[global::Android.Runtime.Register ("SECURE_accessibility_script_injection_url")]
		public const string SECUREAccessibilityScriptInjectionUrl = @"Secure-accessibility_script_injection_url";

		[global::Android.Runtime.Register ("SECURE_accessibility_web_content_key_bindings")]
		public const string SECUREAccessibilityWebContentKeyBindings = @"Secure-accessibility_web_content_key_bindings";

		/// <summary>
		/// A plain secure key whose value follows the prefix rule exactly: "Secure-android_id".
		/// </summary>
		[global::Android.Runtime.Register ("SECURE_android_id")]
		public const string SECUREAndroidId = @"Secure-android_id";

		[global::Android.Runtime.Register ("SECURE_backup_enabled")]
		public const string SECUREBackupEnabled = @"Secure-backup_enabled";

		[global::Android.Runtime.Register ("SECURE_backup_transport")]
		public const string SECUREBackupTransport = @"Secure-backup_transport";

		/// <summary>
		/// bluetooth_address and bluetooth_addr_valid, next, use different stems (address versus
		/// addr). Their managed names keep that difference.
		/// </summary>
		[global::Android.Runtime.Register ("SECURE_bluetooth_address")]
		public const string SECUREBluetoothAddress = @"Secure-bluetooth_address";

		[global::Android.Runtime.Register ("SECURE_bluetooth_addr_valid")]
		public const string SECUREBluetoothAddrValid = @"Secure-bluetooth_addr_valid";

		[global::Android.Runtime.Register ("SECURE_bluetooth_name")]
		public const string SECUREBluetoothName = @"Secure-bluetooth_name";

		[global::Android.Runtime.Register ("SECURE_default_input_method")]
		public const string SECUREDefaultInputMethod = @"Secure-default_input_method";

		[global::Android.Runtime.Register ("SECURE_enabled_accessibility_services")]
		public const string SECUREEnabledAccessibilityServices = @"Secure-enabled_accessibility_services";

		[global::Android.Runtime.Register ("SECURE_enabled_input_methods")]
		public const string SECUREEnabledInputMethods = @"Secure-enabled_input_methods";

		/// <summary>
		/// The Java name and the value keep the mixed-case enhLocationServices, and the managed
		/// name only capitalises the first letter. Copy the value exactly rather than lower-casing
		/// it to match the other keys.
		/// </summary>
		[global::Android.Runtime.Register ("SECURE_enhLocationServices_on")]
		public const string SECUREEnhLocationServicesOn = @"Secure-enhLocationServices_on";

		[global::Android.Runtime.Register ("SECURE_immersive_mode_confirmations")]
		public const string SECUREImmersiveModeConfirmations = @"Secure-immersive_mode_confirmations";

		[global::Android.Runtime.Register ("SECURE_input_methods_subtype_history")]
		public const string SECUREInputMethodsSubtypeHistory = @"Secure-input_methods_subtype_history";

		[global::Android.Runtime.Register ("SECURE_install_non_market_apps")]
		public const string SECUREInstallNonMarketApps = @"Secure-install_non_market_apps";

		[global::Android.Runtime.Register ("SECURE_location_providers_allowed")]
		public const string SECURELocationProvidersAllowed = @"Secure-location_providers_allowed";

		/// <summary>
		/// The value uses a dot, "Secure-lockscreen.disabled", while the Java field name
		/// SECURE_lockscreen_disabled uses an underscore. So this value cannot be rebuilt from the
		/// field name by swapping the prefix alone.
		/// </summary>
		[global::Android.Runtime.Register ("SECURE_lockscreen_disabled")]
		public const string SECURELockscreenDisabled = @"Secure-lockscreen.disabled";

		/// <summary>
		/// Starts three lock_screen keys with an underscore inside lock_screen. They differ from
		/// the lockscreen.disabled key just above, which has no underscore there.
		/// </summary>
		[global::Android.Runtime.Register ("SECURE_lock_screen_allow_private_notifications")]
		public const string SECURELockScreenAllowPrivateNotifications = @"Secure-lock_screen_allow_private_notifications";

		[global::Android.Runtime.Register ("SECURE_lock_screen_owner_info_enabled")]
		public const string SECURELockScreenOwnerInfoEnabled = @"Secure-lock_screen_owner_info_enabled";

		[global::Android.Runtime.Register ("SECURE_lock_screen_show_notifications")]
		public const string SECURELockScreenShowNotifications = @"Secure-lock_screen_show_notifications";

		[global::Android.Runtime.Register ("SECURE_long_press_timeout")]
		public const string SECURELongPressTimeout = @"Secure-long_press_timeout";

		[global::Android.Runtime.Register ("SECURE_mock_location")]
		public const string SECUREMockLocation = @"Secure-mock_location";

		/// <summary>
		/// Starts four mount_ keys. Their abbreviations stay as they stand: mount_play_not_snd
		/// becomes MountPlayNotSnd.
		/// </summary>
		[global::Android.Runtime.Register ("SECURE_mount_play_not_snd")]
		public const string SECUREMountPlayNotSnd = @"Secure-mount_play_not_snd";

		[global::Android.Runtime.Register ("SECURE_mount_ums_autostart")]
		public const string SECUREMountUmsAutostart = @"Secure-mount_ums_autostart";

		[global::Android.Runtime.Register ("SECURE_mount_ums_notify_enabled")]
		public const string SECUREMountUmsNotifyEnabled = @"Secure-mount_ums_notify_enabled";

		[global::Android.Runtime.Register ("SECURE_mount_ums_prompt")]
		public const string SECUREMountUmsPrompt = @"Secure-mount_ums_prompt";

		/// <summary>
		/// Starts five screensaver keys: activate on dock, activate on sleep, components, default
		/// component and enabled.
		/// </summary>
		[global::Android.Runtime.Register ("SECURE_screensaver_activate_on_dock")]
		public const string SECUREScreensaverActivateOnDock = @"Secure-screensaver_activate_on_dock";

		[global::Android.Runtime.Register ("SECURE_screensaver_activate_on_sleep")]
		public const string SECUREScreensaverActivateOnSleep = @"Secure-screensaver_activate_on_sleep";

		[global::Android.Runtime.Register ("SECURE_screensaver_components")]
		public const string SECUREScreensaverComponents = @"Secure-screensaver_components";

		[global::Android.Runtime.Register ("SECURE_screensaver_default_component")]
		public const string SECUREScreensaverDefaultComponent = @"Secure-screensaver_default_component";

		[global::Android.Runtime.Register ("SECURE_screensaver_enabled")]
		public const string SECUREScreensaverEnabled = @"Secure-screensaver_enabled";

		[global::Android.Runtime.Register ("SECURE_selected_input_method_subtype")]
		public const string SECURESelectedInputMethodSubtype = @"Secure-selected_input_method_subtype";

		/// <summary>
		/// selected_spell_checker and selected_spell_checker_subtype are two keys. The Java names
		/// and values differ only by the _subtype suffix.
		/// </summary>
		[global::Android.Runtime.Register ("SECURE_selected_spell_checker")]
		public const string SECURESelectedSpellChecker = @"Secure-selected_spell_checker";

		[global::Android.Runtime.Register ("SECURE_selected_spell_checker_subtype")]
		public const string SECURESelectedSpellCheckerSubtype = @"Secure-selected_spell_checker_subtype";

		[global::Android.Runtime.Register ("SECURE_show_ime_with_hard_keyboard")]
		public const string SECUREShowImeWithHardKeyboard = @"Secure-show_ime_with_hard_keyboard";

		[global::Android.Runtime.Register ("SECURE_show_note_about_notification_hiding")]
		public const string SECUREShowNoteAboutNotificationHiding = @"Secure-show_note_about_notification_hiding";

		[global::Android.Runtime.Register ("SECURE_sleep_timeout")]
		public const string SECURESleepTimeout = @"Secure-sleep_timeout";

		[global::Android.Runtime.Register ("SECURE_sms_default_application")]
		public const string SECURESmsDefaultApplication = @"Secure-sms_default_application";

		[global::Android.Runtime.Register ("SECURE_speak_password")]
		public const string SECURESpeakPassword = @"Secure-speak_password";

		[global::Android.Runtime.Register ("SECURE_touch_exploration_enabled")]
		public const string SECURETouchExplorationEnabled = @"Secure-touch_exploration_enabled";

		[global::Android.Runtime.Register ("SECURE_trust_agents_initialized")]
		public const string SECURETrustAgentsInitialized = @"Secure-trust_agents_initialized";

		[global::Android.Runtime.Register ("SECURE_user_setup_complete")]
		public const string SECUREUserSetupComplete = @"Secure-user_setup_complete";

		/// <summary>
		/// Last secure key. After it come the SYSTEM_ fields, whose values start with System-.
		/// </summary>
		[global::Android.Runtime.Register ("SECURE_wake_gesture_enabled")]
		public const string SECUREWakeGestureEnabled = @"Secure-wake_gesture_enabled";

		/// <summary>
		/// First system key: SYSTEM_accelerometer_rotation gives "System-accelerometer_rotation".
		/// The UI_ block later reuses this same System- prefix.
		/// </summary>
		[global::Android.Runtime.Register ("SYSTEM_accelerometer_rotation")]
		public const string SYSTEMAccelerometerRotation = @"System-accelerometer_rotation";

		[global::Android.Runtime.Register ("SYSTEM_alarm_alert")]
		public const string SYSTEMAlarmAlert = @"System-alarm_alert";

		[global::Android.Runtime.Register ("SYSTEM_apn")]
		public const string SYSTEMApn = @"System-apn";

		[global::Android.Runtime.Register ("SYSTEM_default_disable_voice_call")]
		public const string SYSTEMDefaultDisableVoiceCall = @"System-default_disable_voice_call";

		[global::Android.Runtime.Register ("SYSTEM_device_nfc")]
		public const string SYSTEMDeviceNfc = @"System-device_nfc";

		[global::Android.Runtime.Register ("SYSTEM_dim_screen")]
		public const string SYSTEMDimScreen = @"System-dim_screen";

		/// <summary>
		/// Starts the SYSTEM_ disable group. Five of its values (airplane, bluetooth, data, gps,
		/// wifi) appear again under UI_ names with identical strings. Equal strings make those
		/// pairs interchangeable wherever keys are compared by value.
		/// </summary>
		[global::Android.Runtime.Register ("SYSTEM_disable_airplane")]
		public const string SYSTEMDisableAirplane = @"System-disable_airplane";

		[global::Android.Runtime.Register ("SYSTEM_disable_bluetooth")]
		public const string SYSTEMDisableBluetooth = @"System-disable_bluetooth";

		[global::Android.Runtime.Register ("SYSTEM_disable_communication")]
		public const string SYSTEMDisableCommunication = @"System-disable_communication";

		[global::Android.Runtime.Register ("SYSTEM_disable_data")]
		public const string SYSTEMDisableData = @"System-disable_data";

		[global::Android.Runtime.Register ("SYSTEM_disable_gps")]
		public const string SYSTEMDisableGps = @"System-disable_gps";

		/// <summary>
		/// disable_set_date has no UI_ twin. UIDisableDateTime holds "System-disable_date_time",
		/// which is a different string.
		/// </summary>
		[global::Android.Runtime.Register ("SYSTEM_disable_set_date")]
		public const string SYSTEMDisableSetDate = @"System-disable_set_date";

		[global::Android.Runtime.Register ("SYSTEM_disable_wifi")]
		public const string SYSTEMDisableWifi = @"System-disable_wifi";

		[global::Android.Runtime.Register ("SYSTEM_display_fn_status")]
		public const string SYSTEMDisplayFnStatus = @"System-display_fn_status";

		/// <summary>
		/// dtmf_tone and dtmf_tone_type, next, are separate keys.
		/// </summary>
		[global::Android.Runtime.Register ("SYSTEM_dtmf_tone")]
		public const string SYSTEMDtmfTone = @"System-dtmf_tone";

		[global::Android.Runtime.Register ("SYSTEM_dtmf_tone_type")]
		public const string SYSTEMDtmfToneType = @"System-dtmf_tone_type";

		[global::Android.Runtime.Register ("SYSTEM_haptic_feedback_enabled")]
		public const string SYSTEMHapticFeedbackEnabled = @"System-haptic_feedback_enabled";

		[global::Android.Runtime.Register ("SYSTEM_hearing_aid")]
		public const string SYSTEMHearingAid = @"System-hearing_aid";

		[global::Android.Runtime.Register ("SYSTEM_lockscreen_sounds_enabled")]
		public const string SYSTEMLockscreenSoundsEnabled = @"System-lockscreen_sounds_enabled";

		/// <summary>
		/// mode_ringer_streams_affected and mute_streams_affected, next, are two System- keys with
		/// different stems.
		/// </summary>
		[global::Android.Runtime.Register ("SYSTEM_mode_ringer_streams_affected")]
		public const string SYSTEMModeRingerStreamsAffected = @"System-mode_ringer_streams_affected";

		[global::Android.Runtime.Register ("SYSTEM_mute_streams_affected")]
		public const string SYSTEMMuteStreamsAffected = @"System-mute_streams_affected";

		[global::Android.Runtime.Register ("SYSTEM_notification_light_pulse")]
		public const string SYSTEMNotificationLightPulse = @"System-notification_light_pulse";

		[global::Android.Runtime.Register ("SYSTEM_notification_sound")]
		public const string SYSTEMNotificationSound = @"System-notification_sound";

		[global::Android.Runtime.Register ("SYSTEM_pointer_speed")]
		public const string SYSTEMPointerSpeed = @"System-pointer_speed";

		/// <summary>
		/// The pair preinstall_classname and preinstall_packagename are distinct keys. Their
		/// managed names keep Classname and Packagename as single words because the Java names have
		/// no underscore inside them.
		/// </summary>
		[global::Android.Runtime.Register ("SYSTEM_preinstall_classname")]
		public const string SYSTEMPreinstallClassname = @"System-preinstall_classname";

		[global::Android.Runtime.Register ("SYSTEM_preinstall_packagename")]
		public const string SYSTEMPreinstallPackagename = @"System-preinstall_packagename";

		/// <summary>
		/// screen_brightness and screen_brightness_mode, next, are two keys. UIDisplayBrightness
		/// later holds yet another value, "System-display_brightness".
		/// </summary>
		[global::Android.Runtime.Register ("SYSTEM_screen_brightness")]
		public const string SYSTEMScreenBrightness = @"System-screen_brightness";

		[global::Android.Runtime.Register ("SYSTEM_screen_brightness_mode")]
		public const string SYSTEMScreenBrightnessMode = @"System-screen_brightness_mode";

		[global::Android.Runtime.Register ("SYSTEM_screen_off_timeout")]
		public const string SYSTEMScreenOffTimeout = @"System-screen_off_timeout";

		[global::Android.Runtime.Register ("SYSTEM_sound_effects_enabled")]
		public const string SYSTEMSoundEffectsEnabled = @"System-sound_effects_enabled";

		[global::Android.Runtime.Register ("SYSTEM_status_bar_show_battery_percent")]
		public const string SYSTEMStatusBarShowBatteryPercent = @"System-status_bar_show_battery_percent";

		/// <summary>
		/// The max and min udp_port keys are listed with max first because the block is
		/// alphabetical by Java field name.
		/// </summary>
		[global::Android.Runtime.Register ("SYSTEM_streaming_max_udp_port")]
		public const string SYSTEMStreamingMaxUdpPort = @"System-streaming_max_udp_port";

		[global::Android.Runtime.Register ("SYSTEM_streaming_min_udp_port")]
		public const string SYSTEMStreamingMinUdpPort = @"System-streaming_min_udp_port";

		/// <summary>
		/// Digits keep their underscores in the value but not in the managed name:
		/// SYSTEM_time_12_24 gives SYSTEMTime1224 = "System-time_12_24". UITime24Hour later holds
		/// "System-time_24_hour", a different key.
		/// </summary>
		[global::Android.Runtime.Register ("SYSTEM_time_12_24")]
		public const string SYSTEMTime1224 = @"System-time_12_24";

		[global::Android.Runtime.Register ("SYSTEM_transition_animation_scale")]
		public const string SYSTEMTransitionAnimationScale = @"System-transition_animation_scale";

		[global::Android.Runtime.Register ("SYSTEM_tty_mode")]
		public const string SYSTEMTtyMode = @"System-tty_mode";

		/// <summary>
		/// "System-vibrate_when_ringing" differs from UISoundVibrateWhenRinging, whose value has a
		/// sound_ stem.
		/// </summary>
		[global::Android.Runtime.Register ("SYSTEM_vibrate_when_ringing")]
		public const string SYSTEMVibrateWhenRinging = @"System-vibrate_when_ringing";

		/// <summary>
		/// Starts the volume_ keys: alarm, bluetooth_sco, music, notification, ring, system and
		/// voice, plus _speaker variants for alarm, music and ring. Each variant is its own string.
		/// </summary>
		[global::Android.Runtime.Register ("SYSTEM_volume_alarm")]
		public const string SYSTEMVolumeAlarm = @"System-volume_alarm";

		[global::Android.Runtime.Register ("SYSTEM_volume_alarm_speaker")]
		public const string SYSTEMVolumeAlarmSpeaker = @"System-volume_alarm_speaker";

		[global::Android.Runtime.Register ("SYSTEM_volume_bluetooth_sco")]
		public const string SYSTEMVolumeBluetoothSco = @"System-volume_bluetooth_sco";

		[global::Android.Runtime.Register ("SYSTEM_volume_music")]
		public const string SYSTEMVolumeMusic = @"System-volume_music";

		[global::Android.Runtime.Register ("SYSTEM_volume_music_speaker")]
		public const string SYSTEMVolumeMusicSpeaker = @"System-volume_music_speaker";

		[global::Android.Runtime.Register ("SYSTEM_volume_notification")]
		public const string SYSTEMVolumeNotification = @"System-volume_notification";

		[global::Android.Runtime.Register ("SYSTEM_volume_ring")]
		public const string SYSTEMVolumeRing = @"System-volume_ring";

		[global::Android.Runtime.Register ("SYSTEM_volume_ring_speaker")]
		public const string SYSTEMVolumeRingSpeaker = @"System-volume_ring_speaker";

		[global::Android.Runtime.Register ("SYSTEM_volume_system")]
		public const string SYSTEMVolumeSystem = @"System-volume_system";

		[global::Android.Runtime.Register ("SYSTEM_volume_voice")]
		public const string SYSTEMVolumeVoice = @"System-volume_voice";

		/// <summary>
		/// Last SYSTEM_ key. The next block changes only the Java field prefix; the values stay in
		/// the System- space.
		/// </summary>
		[global::Android.Runtime.Register ("SYSTEM_window_animation_scale")]
		public const string SYSTEMWindowAnimationScale = @"System-window_animation_scale";

		/// <summary>
		/// First UI_ key. The Java field name starts with UI_ but the value starts with System-,
		/// not UI-: UI_accessibility_auto_pop_input gives "System-accessibility_auto_pop_input". UI
		/// and SYSTEM entries therefore share one key space, and a name present in both yields the
		/// same string.
		/// </summary>
		[global::Android.Runtime.Register ("UI_accessibility_auto_pop_input")]
		public const string UIAccessibilityAutoPopInput = @"System-accessibility_auto_pop_input";

		/// <summary>
		/// Starts the UI_ accessibility keys. The Java name and the value agree after the prefix,
		/// as in "System-accessibility_captioning".
		/// </summary>
		[global::Android.Runtime.Register ("UI_accessibility_captioning")]
		public const string UIAccessibilityCaptioning = @"System-accessibility_captioning";

		[global::Android.Runtime.Register ("UI_accessibility_daltonizer")]
		public const string UIAccessibilityDaltonizer = @"System-accessibility_daltonizer";

		[global::Android.Runtime.Register ("UI_accessibility_enable_global_gesture")]
		public const string UIAccessibilityEnableGlobalGesture = @"System-accessibility_enable_global_gesture";

		[global::Android.Runtime.Register ("UI_accessibility_magnification")]
		public const string UIAccessibilityMagnification = @"System-accessibility_magnification";

		[global::Android.Runtime.Register ("UI_accessibility_select_long_press")]
		public const string UIAccessibilitySelectLongPress = @"System-accessibility_select_long_press";

		[global::Android.Runtime.Register ("UI_accessibility_services")]
		public const string UIAccessibilityServices = @"System-accessibility_services";

		/// <summary>
		/// Starts four accessibility_toggle keys (high, inversion, large, power_button), followed
		/// by speak_password. Each is a separate string.
		/// </summary>
		[global::Android.Runtime.Register ("UI_accessibility_toggle_high")]
		public const string UIAccessibilityToggleHigh = @"System-accessibility_toggle_high";

		[global::Android.Runtime.Register ("UI_accessibility_toggle_inversion")]
		public const string UIAccessibilityToggleInversion = @"System-accessibility_toggle_inversion";

		[global::Android.Runtime.Register ("UI_accessibility_toggle_large")]
		public const string UIAccessibilityToggleLarge = @"System-accessibility_toggle_large";

		[global::Android.Runtime.Register ("UI_accessibility_toggle_power_button")]
		public const string UIAccessibilityTogglePowerButton = @"System-accessibility_toggle_power_button";

		[global::Android.Runtime.Register ("UI_accessibility_toggle_speak_password")]
		public const string UIAccessibilityToggleSpeakPassword = @"System-accessibility_toggle_speak_password";

		[global::Android.Runtime.Register ("UI_accessibility_tts_settings")]
		public const string UIAccessibilityTtsSettings = @"System-accessibility_tts_settings";

		/// <summary>
		/// baseband_version and the other version keys (build_number, firmware_version,
		/// kernel_version) follow the same UI_ to System- mapping.
		/// </summary>
		[global::Android.Runtime.Register ("UI_baseband_version")]
		public const string UIBasebandVersion = @"System-baseband_version";

		[global::Android.Runtime.Register ("UI_build_number")]
		public const string UIBuildNumber = @"System-build_number";

		[global::Android.Runtime.Register ("UI_device_32550")]
		public const string UIDevice32550 = @"System-device_32550";

		[global::Android.Runtime.Register ("UI_device_container")]
		public const string UIDeviceContainer = @"System-device_container";

		/// <summary>
		/// The repeated word is kept as it stands: UI_device_device_model gives UIDeviceDeviceModel
		/// = "System-device_device_model".
		/// </summary>
		[global::Android.Runtime.Register ("UI_device_device_model")]
		public const string UIDeviceDeviceModel = @"System-device_device_model";

		[global::Android.Runtime.Register ("UI_device_sn")]
		public const string UIDeviceSn = @"System-device_sn";

		[global::Android.Runtime.Register ("UI_device_status_info")]
		public const string UIDeviceStatusInfo = @"System-device_status_info";

		[global::Android.Runtime.Register ("UI_device_system_update")]
		public const string UIDeviceSystemUpdate = @"System-device_system_update";

		/// <summary>
		/// Starts the UI_ disable group. Most entries have no SYSTEM_ counterpart; the five that do
		/// hold the same string as their SYSTEM_ twin.
		/// </summary>
		[global::Android.Runtime.Register ("UI_disable_about")]
		public const string UIDisableAbout = @"System-disable_about";

		[global::Android.Runtime.Register ("UI_disable_accessibility")]
		public const string UIDisableAccessibility = @"System-disable_accessibility";

		[global::Android.Runtime.Register ("UI_disable_account")]
		public const string UIDisableAccount = @"System-disable_account";

		/// <summary>
		/// Holds "System-disable_airplane", the same value as SYSTEMDisableAirplane. Either
		/// constant names the same key.
		/// </summary>
		[global::Android.Runtime.Register ("UI_disable_airplane")]
		public const string UIDisableAirplane = @"System-disable_airplane";

		[global::Android.Runtime.Register ("UI_disable_application")]
		public const string UIDisableApplication = @"System-disable_application";

		[global::Android.Runtime.Register ("UI_disable_battery")]
		public const string UIDisableBattery = @"System-disable_battery";

		/// <summary>
		/// Same value as SYSTEMDisableBluetooth, "System-disable_bluetooth".
		/// </summary>
		[global::Android.Runtime.Register ("UI_disable_bluetooth")]
		public const string UIDisableBluetooth = @"System-disable_bluetooth";

		[global::Android.Runtime.Register ("UI_disable_button")]
		public const string UIDisableButton = @"System-disable_button";

		[global::Android.Runtime.Register ("UI_disable_cast")]
		public const string UIDisableCast = @"System-disable_cast";

		/// <summary>
		/// Same value as SYSTEMDisableData, "System-disable_data".
		/// </summary>
		[global::Android.Runtime.Register ("UI_disable_data")]
		public const string UIDisableData = @"System-disable_data";

		/// <summary>
		/// "System-disable_date_time" is unrelated in value to SYSTEMDisableSetDate.
		/// </summary>
		[global::Android.Runtime.Register ("UI_disable_date_time")]
		public const string UIDisableDateTime = @"System-disable_date_time";

		[global::Android.Runtime.Register ("UI_disable_display_settings")]
		public const string UIDisableDisplaySettings = @"System-disable_display_settings";

		[global::Android.Runtime.Register ("UI_disable_flashlight")]
		public const string UIDisableFlashlight = @"System-disable_flashlight";

		/// <summary>
		/// Same value as SYSTEMDisableGps, "System-disable_gps".
		/// </summary>
		[global::Android.Runtime.Register ("UI_disable_gps")]
		public const string UIDisableGps = @"System-disable_gps";

		[global::Android.Runtime.Register ("UI_disable_hotspot")]
		public const string UIDisableHotspot = @"System-disable_hotspot";

		[global::Android.Runtime.Register ("UI_disable_language")]
		public const string UIDisableLanguage = @"System-disable_language";

		[global::Android.Runtime.Register ("UI_disable_notifications")]
		public const string UIDisableNotifications = @"System-disable_notifications";

		[global::Android.Runtime.Register ("UI_disable_print")]
		public const string UIDisablePrint = @"System-disable_print";

		[global::Android.Runtime.Register ("UI_disable_privacy")]
		public const string UIDisablePrivacy = @"System-disable_privacy";

		[global::Android.Runtime.Register ("UI_disable_profile")]
		public const string UIDisableProfile = @"System-disable_profile";

		[global::Android.Runtime.Register ("UI_disable_scanner")]
		public const string UIDisableScanner = @"System-disable_scanner";

		[global::Android.Runtime.Register ("UI_disable_security")]
		public const string UIDisableSecurity = @"System-disable_security";

		[global::Android.Runtime.Register ("UI_disable_sms_application")]
		public const string UIDisableSmsApplication = @"System-disable_sms_application";

		/// <summary>
		/// disable_status_bar, like the rest of this group except the five shared entries, exists
		/// only under a UI_ name.
		/// </summary>
		[global::Android.Runtime.Register ("UI_disable_status_bar")]
		public const string UIDisableStatusBar = @"System-disable_status_bar";

		[global::Android.Runtime.Register ("UI_disable_storage")]
		public const string UIDisableStorage = @"System-disable_storage";

		[global::Android.Runtime.Register ("UI_disable_user_settings")]
		public const string UIDisableUserSettings = @"System-disable_user_settings";

		[global::Android.Runtime.Register ("UI_disable_vpn")]
		public const string UIDisableVpn = @"System-disable_vpn";

		/// <summary>
		/// Same value as SYSTEMDisableWifi, "System-disable_wifi". It is the last of the five
		/// shared keys.
		/// </summary>
		[global::Android.Runtime.Register ("UI_disable_wifi")]
		public const string UIDisableWifi = @"System-disable_wifi";

		/// <summary>
		/// "System-disable_wireless" is a separate key from "System-disable_wifi".
		/// </summary>
		[global::Android.Runtime.Register ("UI_disable_wireless")]
		public const string UIDisableWireless = @"System-disable_wireless";

		/// <summary>
		/// Starts six display_ keys: blur_effect, brightness, font_size, screen_saver, sleep and
		/// wallpaper. display_screen_saver is a different key from the secure screensaver_ keys.
		/// </summary>
		[global::Android.Runtime.Register ("UI_display_blur_effect")]
		public const string UIDisplayBlurEffect = @"System-display_blur_effect";

		[global::Android.Runtime.Register ("UI_display_brightness")]
		public const string UIDisplayBrightness = @"System-display_brightness";

		[global::Android.Runtime.Register ("UI_display_font_size")]
		public const string UIDisplayFontSize = @"System-display_font_size";

		[global::Android.Runtime.Register ("UI_display_screen_saver")]
		public const string UIDisplayScreenSaver = @"System-display_screen_saver";

		[global::Android.Runtime.Register ("UI_display_sleep")]
		public const string UIDisplaySleep = @"System-display_sleep";

		[global::Android.Runtime.Register ("UI_display_wallpaper")]
		public const string UIDisplayWallpaper = @"System-display_wallpaper";

		[global::Android.Runtime.Register ("UI_firmware_version")]
		public const string UIFirmwareVersion = @"System-firmware_version";

		/// <summary>
		/// Starts six input_ keys: keyboard, language, pointer, spell_checkers, user_dictionary and
		/// voice_category.
		/// </summary>
		[global::Android.Runtime.Register ("UI_input_keyboard")]
		public const string UIInputKeyboard = @"System-input_keyboard";

		[global::Android.Runtime.Register ("UI_input_language")]
		public const string UIInputLanguage = @"System-input_language";

		[global::Android.Runtime.Register ("UI_input_pointer")]
		public const string UIInputPointer = @"System-input_pointer";

		[global::Android.Runtime.Register ("UI_input_spell_checkers")]
		public const string UIInputSpellCheckers = @"System-input_spell_checkers";

		[global::Android.Runtime.Register ("UI_input_user_dictionary")]
		public const string UIInputUserDictionary = @"System-input_user_dictionary";

		[global::Android.Runtime.Register ("UI_input_voice_category")]
		public const string UIInputVoiceCategory = @"System-input_voice_category";

		[global::Android.Runtime.Register ("UI_kernel_version")]
		public const string UIKernelVersion = @"System-kernel_version";

		/// <summary>
		/// Starts the key_ entries. The first three join their words without underscores, so the
		/// managed names are UIKeyPoweraction, UIKeyRebootaction and UIKeySilentmodeaction.
		/// </summary>
		[global::Android.Runtime.Register ("UI_key_poweraction")]
		public const string UIKeyPoweraction = @"System-key_poweraction";

		[global::Android.Runtime.Register ("UI_key_rebootaction")]
		public const string UIKeyRebootaction = @"System-key_rebootaction";

		[global::Android.Runtime.Register ("UI_key_silentmodeaction")]
		public const string UIKeySilentmodeaction = @"System-key_silentmodeaction";

		/// <summary>
		/// Starts the key_system_ entries. Each managed name capitalises every word of the rest of
		/// the name, e.g. key_system_home_double_tap becomes KeySystemHomeDoubleTap.
		/// </summary>
		[global::Android.Runtime.Register ("UI_key_system_home_answer_call")]
		public const string UIKeySystemHomeAnswerCall = @"System-key_system_home_answer_call";

		[global::Android.Runtime.Register ("UI_key_system_home_double_tap")]
		public const string UIKeySystemHomeDoubleTap = @"System-key_system_home_double_tap";

		[global::Android.Runtime.Register ("UI_key_system_home_long_press")]
		public const string UIKeySystemHomeLongPress = @"System-key_system_home_long_press";

		[global::Android.Runtime.Register ("UI_key_system_kaymap_settings")]
		public const string UIKeySystemKaymapSettings = @"System-key_system_kaymap_settings";

		[global::Android.Runtime.Register ("UI_key_system_menu_long_press")]
		public const string UIKeySystemMenuLongPress = @"System-key_system_menu_long_press";

		[global::Android.Runtime.Register ("UI_key_system_menu_press")]
		public const string UIKeySystemMenuPress = @"System-key_system_menu_press";

		[global::Android.Runtime.Register ("UI_key_system_power")]
		public const string UIKeySystemPower = @"System-key_system_power";

		/// <summary>
		/// Starts four notification_ keys: access, app, bluetooth and screen.
		/// </summary>
		[global::Android.Runtime.Register ("UI_notification_access")]
		public const string UINotificationAccess = @"System-notification_access";

		[global::Android.Runtime.Register ("UI_notification_app")]
		public const string UINotificationApp = @"System-notification_app";

		[global::Android.Runtime.Register ("UI_notification_bluetooth")]
		public const string UINotificationBluetooth = @"System-notification_bluetooth";

		[global::Android.Runtime.Register ("UI_notification_screen")]
		public const string UINotificationScreen = @"System-notification_screen";

		/// <summary>
		/// Starts the security_ keys. credential_storage_type (singular) sorts after
		/// credentials_install and credentials_reset because the block is alphabetical by Java
		/// field name.
		/// </summary>
		[global::Android.Runtime.Register ("UI_security_app")]
		public const string UISecurityApp = @"System-security_app";

		[global::Android.Runtime.Register ("UI_security_credentials_install")]
		public const string UISecurityCredentialsInstall = @"System-security_credentials_install";

		[global::Android.Runtime.Register ("UI_security_credentials_reset")]
		public const string UISecurityCredentialsReset = @"System-security_credentials_reset";

		[global::Android.Runtime.Register ("UI_security_credential_storage_type")]
		public const string UISecurityCredentialStorageType = @"System-security_credential_storage_type";

		[global::Android.Runtime.Register ("UI_security_lockscreen_shortcuts")]
		public const string UISecurityLockscreenShortcuts = @"System-security_lockscreen_shortcuts";

		[global::Android.Runtime.Register ("UI_security_manage_device_admin")]
		public const string UISecurityManageDeviceAdmin = @"System-security_manage_device_admin";

		[global::Android.Runtime.Register ("UI_security_manage_trust_agents")]
		public const string UISecurityManageTrustAgents = @"System-security_manage_trust_agents";

		[global::Android.Runtime.Register ("UI_security_owner_info")]
		public const string UISecurityOwnerInfo = @"System-security_owner_info";

		/// <summary>
		/// The value is "System-security_patch". Nothing here ties it to UIFirmwareVersion or
		/// UIKernelVersion.
		/// </summary>
		[global::Android.Runtime.Register ("UI_security_patch")]
		public const string UISecurityPatch = @"System-security_patch";

		[global::Android.Runtime.Register ("UI_security_show_password")]
		public const string UISecurityShowPassword = @"System-security_show_password";

		[global::Android.Runtime.Register ("UI_security_toggle_install_applications")]
		public const string UISecurityToggleInstallApplications = @"System-security_toggle_install_applications";

		[global::Android.Runtime.Register ("UI_security_trusted_credentials")]
		public const string UISecurityTrustedCredentials = @"System-security_trusted_credentials";

		[global::Android.Runtime.Register ("UI_security_unlock_set_or_change")]
		public const string UISecurityUnlockSetOrChange = @"System-security_unlock_set_or_change";

		[global::Android.Runtime.Register ("UI_security_usage_access")]
		public const string UISecurityUsageAccess = @"System-security_usage_access";

		/// <summary>
		/// Starts the sound_ keys: alarm, media and ring volumes, notification and phone ringtones,
		/// other, vibrate when ringing and zen mode. Their values all carry a sound_ stem after
		/// System-.
		/// </summary>
		[global::Android.Runtime.Register ("UI_sound_alarm_volume")]
		public const string UISoundAlarmVolume = @"System-sound_alarm_volume";

		[global::Android.Runtime.Register ("UI_sound_media_volume")]
		public const string UISoundMediaVolume = @"System-sound_media_volume";

		[global::Android.Runtime.Register ("UI_sound_notification_ringtone")]
		public const string UISoundNotificationRingtone = @"System-sound_notification_ringtone";

		[global::Android.Runtime.Register ("UI_sound_other")]
		public const string UISoundOther = @"System-sound_other";

		[global::Android.Runtime.Register ("UI_sound_phone_ringtone")]
		public const string UISoundPhoneRingtone = @"System-sound_phone_ringtone";

		[global::Android.Runtime.Register ("UI_sound_ring_volume")]
		public const string UISoundRingVolume = @"System-sound_ring_volume";

		[global::Android.Runtime.Register ("UI_sound_vibrate_when_ringing")]
		public const string UISoundVibrateWhenRinging = @"System-sound_vibrate_when_ringing";

		[global::Android.Runtime.Register ("UI_sound_zen_mode")]
		public const string UISoundZenMode = @"System-sound_zen_mode";

		/// <summary>
		/// Starts the time_ keys: 24_hour, auto_time, auto_zone, date, time and timezone.
		/// "System-time_24_hour" and SYSTEMTime1224's "System-time_12_24" are different strings.
		/// </summary>
		[global::Android.Runtime.Register ("UI_time_24_hour")]
		public const string UITime24Hour = @"System-time_24_hour";

		/// <summary>
		/// "System-time_auto_time" is different from GLOBALAutoTime's "Global-auto_time" in both
		/// prefix and word order.
		/// </summary>
		[global::Android.Runtime.Register ("UI_time_auto_time")]
		public const string UITimeAutoTime = @"System-time_auto_time";

		[global::Android.Runtime.Register ("UI_time_auto_zone")]
		public const string UITimeAutoZone = @"System-time_auto_zone";

		[global::Android.Runtime.Register ("UI_time_date")]
		public const string UITimeDate = @"System-time_date";

		[global::Android.Runtime.Register ("UI_time_time")]
		public const string UITimeTime = @"System-time_time";

		[global::Android.Runtime.Register ("UI_time_timezone")]
		public const string UITimeTimezone = @"System-time_timezone";

		/// <summary>
		/// Maps this constructor to the Java no-argument constructor with JNI signature ()V. The
		/// empty third argument gives no connector method.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe SettingProperty ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call passes IntPtr.Zero with DoNotTransfer, so normally no Java peer is
			// attached yet. If Handle is already set, a peer was attached during base
			// construction, and returning keeps that peer instead of creating a second Java
			// object.
			if (Handle != IntPtr.Zero)
				return;

			// JNI signature of the no-argument constructor. The same string goes to both Start and
			// Finish so both calls select the same Java constructor.
			const string __id = "()V";
			// Allocates the Java object. GetType() is passed rather than typeof(SettingProperty)
			// so a managed subclass is created through its own type; null supplies no arguments,
			// matching ()V.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			// Attaches the returned reference to this wrapper, and TransferLocalRef makes the
			// wrapper its owner. This must come before FinishCreateInstance, which works on this
			// and needs the handle in place.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the ()V constructor on the Java object now attached to this. Only after this
			// call is the Java object fully constructed.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

	}
}
