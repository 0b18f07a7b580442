using Android.Runtime;
using Java.Interop;

namespace Com.Pelrodex.Hdms.Configuration {
	[global::Android.Runtime.Register ("com/pelrodex/hdms/configuration/TimeZoneConstant", DoNotGenerateAcw=true)]
	public interface ITimeZoneConstant : IJavaObject, IJavaPeerable {
		[Register ("Adelaide")]
		public const string Adelaide = "Australia/Adelaide";
		[Register ("Almaty")]
		public const string Almaty = "Asia/Almaty";
		[Register ("Amman")]
		public const string Amman = "Asia/Amman";
		[Register ("Amsterdam")]
		public const string Amsterdam = "Europe/Amsterdam";
		[Register ("Anchorage")]
		public const string Anchorage = "America/Anchorage";
		[Register ("Athens")]
		public const string Athens = "Europe/Athens";
		[Register ("Auckland")]
		public const string Auckland = "Pacific/Auckland";
		[Register ("Australia")]
		public const string Australia = "Australia/Perth";
		[Register ("Azores")]
		public const string Azores = "Atlantic/Azores";
		[Register ("Baghdad")]
		public const string Baghdad = "Asia/Baghdad";
		[Register ("Baku")]
		public const string Baku = "Asia/Baku";
		[Register ("Bangkok")]
		public const string Bangkok = "Asia/Bangkok";
		[Register ("Barbados")]
		public const string Barbados = "America/Barbados";
		[Register ("Beirut")]
		public const string Beirut = "Asia/Beirut";
		[Register ("Belgrade")]
		public const string Belgrade = "Europe/Belgrade";
		[Register ("Bogota")]
		public const string Bogota = "America/Bogota";
		[Register ("Brazzaville")]
		public const string Brazzaville = "Africa/Brazzaville";
		[Register ("Brisbane")]
		public const string Brisbane = "Australia/Brisbane";
		[Register ("Brussels")]
		public const string Brussels = "Europe/Brussels";
		[Register ("Buenos_Aires")]
		public const string BuenosAires = "America/Argentina/Buenos_Aires";
		[Register ("Cairo")]
		public const string Cairo = "Africa/Cairo";
		[Register ("Calcutta")]
		public const string Calcutta = "Asia/Calcutta";
		[Register ("Cape_Verde")]
		public const string CapeVerde = "Atlantic/Cape_Verde";
		[Register ("Caracas")]
		public const string Caracas = "America/Caracas";
		[Register ("Casablanca")]
		public const string Casablanca = "Africa/Casablanca";
		[Register ("Chicago")]
		public const string Chicago = "America/Chicago";
		[Register ("Chihuahua")]
		public const string Chihuahua = "America/Chihuahua";
		[Register ("Colombo")]
		public const string Colombo = "Asia/Colombo";
		[Register ("CostaRica")]
		public const string CostaRica = "America/Costa_Rica";
		[Register ("Darwin")]
		public const string Darwin = "Australia/Darwin";
		[Register ("Denver")]
		public const string Denver = "America/Denver";
		[Register ("Dubai")]
		public const string Dubai = "Asia/Dubai";
		[Register ("Fiji")]
		public const string Fiji = "Pacific/Fiji";
		[Register ("Godthab")]
		public const string Godthab = "America/Godthab";
		[Register ("Guam")]
		public const string Guam = "Pacific/Guam";
		[Register ("Harare")]
		public const string Harare = "Africa/Harare";
		[Register ("Helsinki")]
		public const string Helsinki = "Europe/Helsinki";
		[Register ("Hobart")]
		public const string Hobart = "Australia/Hobart";
		[Register ("HongKong")]
		public const string HongKong = "Asia/Hong_Kong";
		[Register ("Honolulu")]
		public const string Honolulu = "Pacific/Honolulu";
		[Register ("Irkutsk")]
		public const string Irkutsk = "Asia/Irkutsk";
		[Register ("Jerusalem")]
		public const string Jerusalem = "Asia/Jerusalem";
		[Register ("Kabul")]
		public const string Kabul = "Asia/Kabul";
		[Register ("Karachi")]
		public const string Karachi = "Asia/Karachi";
		[Register ("Katmandu")]
		public const string Katmandu = "Asia/Katmandu";
		[Register ("Krasnoyarsk")]
		public const string Krasnoyarsk = "Asia/Krasnoyarsk";
		[Register ("Kuala_Lumpur")]
		public const string KualaLumpur = "Asia/Kuala_Lumpur";
		[Register ("Kuwait")]
		public const string Kuwait = "Asia/Kuwait";
		[Register ("London")]
		public const string London = "Europe/London";
		[Register ("Los_Angeles")]
		public const string LosAngeles = "America/Los_Angeles";
		[Register ("Magadan")]
		public const string Magadan = "Asia/Magadan";
		[Register ("Majuro")]
		public const string Majuro = "Pacific/Majuro";
		[Register ("Manaus")]
		public const string Manaus = "America/Manaus";
		[Register ("Mexico_City")]
		public const string MexicoCity = "America/Mexico_City";
		[Register ("Midway")]
		public const string Midway = "Pacific/Midway";
		[Register ("Minsk")]
		public const string Minsk = "Europe/Minsk";
		[Register ("Montevideo")]
		public const string Montevideo = "America/Montevideo";
		[Register ("Moscow")]
		public const string Moscow = "Europe/Moscow";
		[Register ("Nairobi")]
		public const string Nairobi = "Africa/Nairobi";
		[Register ("New_York")]
		public const string NewYork = "America/New_York";
		[Register ("Oral")]
		public const string Oral = "Asia/Oral";
		[Register ("Phoenix")]
		public const string Phoenix = "America/Phoenix";
		[Register ("Rangoon")]
		public const string Rangoon = "Asia/Rangoon";
		[Register ("Regina")]
		public const string Regina = "America/Regina";
		[Register ("Santiago")]
		public const string Santiago = "America/Santiago";
		[Register ("Sao_Paulo")]
		public const string SaoPaulo = "America/Sao_Paulo";
		[Register ("Sarajevo")]
		public const string Sarajevo = "Europe/Sarajevo";
		[Register ("Seoul")]
		public const string Seoul = "Asia/Seoul";
		[Register ("Shanghai")]
		public const string Shanghai = "Asia/Shanghai";
		[Register ("South_Georgia")]
		public const string SouthGeorgia = "Atlantic/South_Georgia";
		[Register ("St_Johns")]
		public const string StJohns = "America/St_Johns";
		[Register ("Sydney")]
		public const string Sydney = "Australia/Sydney";
		[Register ("Taipei")]
		public const string Taipei = "Asia/Taipei";
		[Register ("Tbilisi")]
		public const string Tbilisi = "Asia/Tbilisi";
		[Register ("Tehran")]
		public const string Tehran = "Asia/Tehran";
		[Register ("Tijuana")]
		public const string Tijuana = "America/Tijuana";
		[Register ("Tokyo")]
		public const string Tokyo = "Asia/Tokyo";
		[Register ("Tongatapu")]
		public const string Tongatapu = "Pacific/Tongatapu";
		[Register ("Vladivostok")]
		public const string Vladivostok = "Asia/Vladivostok";
		[Register ("Windhoek")]
		public const string Windhoek = "Africa/Windhoek";
		[Register ("Yakutsk")]
		public const string Yakutsk = "Asia/Yakutsk";
		[Register ("Yekaterinburg")]
		public const string Yekaterinburg = "Asia/Yekaterinburg";
		[Register ("Yerevan")]
		public const string Yerevan = "Asia/Yerevan";
	}
}
