/*
 * Defines time zone identifier strings in Area/Location form, such as "Europe/London", on an
 * abstract class bound to the Java class com/pelrodex/hdms/configuration/TimeZoneConstant. It also
 * defines an invoker that wraps a JNI handle to that Java class so managed code can use it as
 * ITimeZoneConstant. The constants are C# const fields, so reading one makes no JNI call and the
 * value is compiled into the calling code. The invoker's constructor validates the handle against
 * the class held by its static _members and keeps the object's runtime class as a global reference
 * until Dispose frees it.
 */
using System;
using Android.Runtime;

namespace Com.Pelrodex.Hdms.Configuration {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.pelrodex.hdms.configuration']/class[@name='TimeZoneConstant']"
	[global::Android.Runtime.Register ("com/pelrodex/hdms/configuration/TimeZoneConstant", DoNotGenerateAcw=true)]
	[global::System.Obsolete ("Use the 'Com.Pelrodex.Hdms.Configuration.ITimeZoneConstant' type. This class will be removed in a future release.")]
	public abstract class TimeZoneConstant : global::Java.Lang.Object {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pelrodex.hdms.configuration']/class[@name='TimeZoneConstant']/field[@name='Adelaide']"
		[Register ("Adelaide")]
		[global::System.Obsolete ("Use 'Com.Pelrodex.Hdms.Configuration.ITimeZoneConstant.Adelaide'. This class will be removed in a future release.")]
		public const global::System.String Adelaide = (string) "Australia/Adelaide";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.pelrodex.hdms.configuration']/class[@name='TimeZoneConstant']/field[@name='Almaty']"
		[Register ("Almaty")]
		[global::System.Obsolete ("Use 'Com.Pelrodex.Hdms.Configuration.ITimeZoneConstant.Almaty'. This class will be removed in a future release.")]
		public const global::System.String Almaty = (string) "Asia/Almaty";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.pelrodex.hdms.configuration']/class[@name='TimeZoneConstant']/field[@name='Amman']"
		[Register ("Amman")]
		[global::System.Obsolete ("Use 'Com.Pelrodex.Hdms.Configuration.ITimeZoneConstant.Amman'. This class will be removed in a future release.")]
		public const global::System.String Amman = (string) "Asia/Amman";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.pelrodex.hdms.configuration']/class[@name='TimeZoneConstant']/field[@name='Amsterdam']"
		[Register ("Amsterdam")]
		[global::System.Obsolete ("Use 'Com.Pelrodex.Hdms.Configuration.ITimeZoneConstant.Amsterdam'. This class will be removed in a future release.")]
		public const global::System.String Amsterdam = (string) "Europe/Amsterdam";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.pelrodex.hdms.configuration']/class[@name='TimeZoneConstant']/field[@name='Anchorage']"
		[Register ("Anchorage")]
		[global::System.Obsolete ("Use 'Com.Pelrodex.Hdms.Configuration.ITimeZoneConstant.Anchorage'. This class will be removed in a future release.")]
		public const global::System.String Anchorage = (string) "America/Anchorage";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.pelrodex.hdms.configuration']/class[@name='TimeZoneConstant']/field[@name='Athens']"
		[Register ("Athens")]
		[global::System.Obsolete ("Use 'Com.Pelrodex.Hdms.Configuration.ITimeZoneConstant.Athens'. This class will be removed in a future release.")]
		public const global::System.String Athens = (string) "Europe/Athens";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.pelrodex.hdms.configuration']/class[@name='TimeZoneConstant']/field[@name='Auckland']"
		[Register ("Auckland")]
		[global::System.Obsolete ("Use 'Com.Pelrodex.Hdms.Configuration.ITimeZoneConstant.Auckland'. This class will be removed in a future release.")]
		public const global::System.String Auckland = (string) "Pacific/Auckland";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.pelrodex.hdms.configuration']/class[@name='TimeZoneConstant']/field[@name='Australia']"
		[Register ("Australia")]
		[global::System.Obsolete ("Use 'Com.Pelrodex.Hdms.Configuration.ITimeZoneConstant.Australia'. This class will be removed in a future release.")]
		public const global::System.String Australia = (string) "Australia/Perth";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.pelrodex.hdms.configuration']/class[@name='TimeZoneConstant']/field[@name='Azores']"
		[Register ("Azores")]
		[global::System.Obsolete ("Use 'Com.Pelrodex.Hdms.Configuration.ITimeZoneConstant.Azores'. This class will be removed in a future release.")]
		public const global::System.String Azores = (string) "Atlantic/Azores";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.pelrodex.hdms.configuration']/class[@name='TimeZoneConstant']/field[@name='Baghdad']"
		[Register ("Baghdad")]
		[global::System.Obsolete ("Use 'Com.Pelrodex.Hdms.Configuration.ITimeZoneConstant.Baghdad'. This class will be removed in a future release.")]
		public const global::System.String Baghdad = (string) "Asia/Baghdad";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.pelrodex.hdms.configuration']/class[@name='TimeZoneConstant']/field[@name='Baku']"
		[Register ("Baku")]
		[global::System.Obsolete ("Use 'Com.Pelrodex.Hdms.Configuration.ITimeZoneConstant.Baku'. This class will be removed in a future release.")]
		public const global::System.String Baku = (string) "Asia/Baku";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.pelrodex.hdms.configuration']/class[@name='TimeZoneConstant']/field[@name='Bangkok']"
		[Register ("Bangkok")]
		[global::System.Obsolete ("Use 'Com.Pelrodex.Hdms.Configuration.ITimeZoneConstant.Bangkok'. This class will be removed in a future release.")]
		public const global::System.String Bangkok = (string) "Asia/Bangkok";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.pelrodex.hdms.configuration']/class[@name='TimeZoneConstant']/field[@name='Barbados']"
		[Register ("Barbados")]
		[global::System.Obsolete ("Use 'Com.Pelrodex.Hdms.Configuration.ITimeZoneConstant.Barbados'. This class will be removed in a future release.")]
		public const global::System.String Barbados = (string) "America/Barbados";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.pelrodex.hdms.configuration']/class[@name='TimeZoneConstant']/field[@name='Beirut']"
		[Register ("Beirut")]
		[global::System.Obsolete ("Use 'Com.Pelrodex.Hdms.Configuration.ITimeZoneConstant.Beirut'. This class will be removed in a future release.")]
		public const global::System.String Beirut = (string) "Asia/Beirut";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.pelrodex.hdms.configuration']/class[@name='TimeZoneConstant']/field[@name='Belgrade']"
		[Register ("Belgrade")]
		[global::System.Obsolete ("Use 'Com.Pelrodex.Hdms.Configuration.ITimeZoneConstant.Belgrade'. This class will be removed in a future release.")]
		public const global::System.String Belgrade = (string) "Europe/Belgrade";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.pelrodex.hdms.configuration']/class[@name='TimeZoneConstant']/field[@name='Bogota']"
		[Register ("Bogota")]
		[global::System.Obsolete ("Use 'Com.Pelrodex.Hdms.Configuration.ITimeZoneConstant.Bogota'. This class will be removed in a future release.")]
		public const global::System.String Bogota = (string) "America/Bogota";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.pelrodex.hdms.configuration']/class[@name='TimeZoneConstant']/field[@name='Brazzaville']"
		[Register ("Brazzaville")]
		[global::System.Obsolete ("Use 'Com.Pelrodex.Hdms.Configuration.ITimeZoneConstant.Brazzaville'. This class will be removed in a future release.")]
		public const global::System.String Brazzaville = (string) "Africa/Brazzaville";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.pelrodex.hdms.configuration']/class[@name='TimeZoneConstant']/field[@name='Brisbane']"
		[Register ("Brisbane")]
		[global::System.Obsolete ("Use 'Com.Pelrodex.Hdms.Configuration.ITimeZoneConstant.Brisbane'. This class will be removed in a future release.")]
		public const global::System.String Brisbane = (string) "Australia/Brisbane";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.pelrodex.hdms.configuration']/class[@name='TimeZoneConstant']/field[@name='Brussels']"
		[Register ("Brussels")]
		[global::System.Obsolete ("Use 'Com.Pelrodex.Hdms.Configuration.ITimeZoneConstant.Brussels'. This class will be removed in a future release.")]
		public const global::System.String Brussels = (string) "Europe/Brussels";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.pelrodex.hdms.configuration']/class[@name='TimeZoneConstant']/field[@name='Buenos_Aires']"
		[Register ("Buenos_Aires")]
		[global::System.Obsolete ("Use 'Com.Pelrodex.Hdms.Configuration.ITimeZoneConstant.BuenosAires'. This class will be removed in a future release.")]
		public const global::System.String BuenosAires = (string) "America/Argentina/Buenos_Aires";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.pelrodex.hdms.configuration']/class[@name='TimeZoneConstant']/field[@name='Cairo']"
		[Register ("Cairo")]
		[global::System.Obsolete ("Use 'Com.Pelrodex.Hdms.Configuration.ITimeZoneConstant.Cairo'. This class will be removed in a future release.")]
		public const global::System.String Cairo = (string) "Africa/Cairo";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.pelrodex.hdms.configuration']/class[@name='TimeZoneConstant']/field[@name='Calcutta']"
		[Register ("Calcutta")]
		[global::System.Obsolete ("Use 'Com.Pelrodex.Hdms.Configuration.ITimeZoneConstant.Calcutta'. This class will be removed in a future release.")]
		public const global::System.String Calcutta = (string) "Asia/Calcutta";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.pelrodex.hdms.configuration']/class[@name='TimeZoneConstant']/field[@name='Cape_Verde']"
		[Register ("Cape_Verde")]
		[global::System.Obsolete ("Use 'Com.Pelrodex.Hdms.Configuration.ITimeZoneConstant.CapeVerde'. This class will be removed in a future release.")]
		public const global::System.String CapeVerde = (string) "Atlantic/Cape_Verde";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.pelrodex.hdms.configuration']/class[@name='TimeZoneConstant']/field[@name='Caracas']"
		[Register ("Caracas")]
		[global::System.Obsolete ("Use 'Com.Pelrodex.Hdms.Configuration.ITimeZoneConstant.Caracas'. This class will be removed in a future release.")]
		public const global::System.String Caracas = (string) "America/Caracas";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.pelrodex.hdms.configuration']/class[@name='TimeZoneConstant']/field[@name='Casablanca']"
		[Register ("Casablanca")]
		[global::System.Obsolete ("Use 'Com.Pelrodex.Hdms.Configuration.ITimeZoneConstant.Casablanca'. This class will be removed in a future release.")]
		public const global::System.String Casablanca = (string) "Africa/Casablanca";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.pelrodex.hdms.configuration']/class[@name='TimeZoneConstant']/field[@name='Chicago']"
		[Register ("Chicago")]
		[global::System.Obsolete ("Use 'Com.Pelrodex.Hdms.Configuration.ITimeZoneConstant.Chicago'. This class will be removed in a future release.")]
		public const global::System.String Chicago = (string) "America/Chicago";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.pelrodex.hdms.configuration']/class[@name='TimeZoneConstant']/field[@name='Chihuahua']"
		[Register ("Chihuahua")]
		[global::System.Obsolete ("Use 'Com.Pelrodex.Hdms.Configuration.ITimeZoneConstant.Chihuahua'. This class will be removed in a future release.")]
		public const global::System.String Chihuahua = (string) "America/Chihuahua";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.pelrodex.hdms.configuration']/class[@name='TimeZoneConstant']/field[@name='Colombo']"
		[Register ("Colombo")]
		[global::System.Obsolete ("Use 'Com.Pelrodex.Hdms.Configuration.ITimeZoneConstant.Colombo'. This class will be removed in a future release.")]
		public const global::System.String Colombo = (string) "Asia/Colombo";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.pelrodex.hdms.configuration']/class[@name='TimeZoneConstant']/field[@name='CostaRica']"
		[Register ("CostaRica")]
		[global::System.Obsolete ("Use 'Com.Pelrodex.Hdms.Configuration.ITimeZoneConstant.CostaRica'. This class will be removed in a future release.")]
		public const global::System.String CostaRica = (string) "America/Costa_Rica";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.pelrodex.hdms.configuration']/class[@name='TimeZoneConstant']/field[@name='Darwin']"
		[Register ("Darwin")]
		[global::System.Obsolete ("Use 'Com.Pelrodex.Hdms.Configuration.ITimeZoneConstant.Darwin'. This class will be removed in a future release.")]
		public const global::System.String Darwin = (string) "Australia/Darwin";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.pelrodex.hdms.configuration']/class[@name='TimeZoneConstant']/field[@name='Denver']"
		[Register ("Denver")]
		[global::System.Obsolete ("Use 'Com.Pelrodex.Hdms.Configuration.ITimeZoneConstant.Denver'. This class will be removed in a future release.")]
		public const global::System.String Denver = (string) "America/Denver";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.pelrodex.hdms.configuration']/class[@name='TimeZoneConstant']/field[@name='Dubai']"
		[Register ("Dubai")]
		[global::System.Obsolete ("Use 'Com.Pelrodex.Hdms.Configuration.ITimeZoneConstant.Dubai'. This class will be removed in a future release.")]
		public const global::System.String Dubai = (string) "Asia/Dubai";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.pelrodex.hdms.configuration']/class[@name='TimeZoneConstant']/field[@name='Fiji']"
		[Register ("Fiji")]
		[global::System.Obsolete ("Use 'Com.Pelrodex.Hdms.Configuration.ITimeZoneConstant.Fiji'. This class will be removed in a future release.")]
		public const global::System.String Fiji = (string) "Pacific/Fiji";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.pelrodex.hdms.configuration']/class[@name='TimeZoneConstant']/field[@name='Godthab']"
		[Register ("Godthab")]
		[global::System.Obsolete ("Use 'Com.Pelrodex.Hdms.Configuration.ITimeZoneConstant.Godthab'. This class will be removed in a future release.")]
		public const global::System.String Godthab = (string) "America/Godthab";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.pelrodex.hdms.configuration']/class[@name='TimeZoneConstant']/field[@name='Guam']"
		[Register ("Guam")]
		[global::System.Obsolete ("Use 'Com.Pelrodex.Hdms.Configuration.ITimeZoneConstant.Guam'. This class will be removed in a future release.")]
		public const global::System.String Guam = (string) "Pacific/Guam";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.pelrodex.hdms.configuration']/class[@name='TimeZoneConstant']/field[@name='Harare']"
		[Register ("Harare")]
		[global::System.Obsolete ("Use 'Com.Pelrodex.Hdms.Configuration.ITimeZoneConstant.Harare'. This class will be removed in a future release.")]
		public const global::System.String Harare = (string) "Africa/Harare";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.pelrodex.hdms.configuration']/class[@name='TimeZoneConstant']/field[@name='Helsinki']"
		[Register ("Helsinki")]
		[global::System.Obsolete ("Use 'Com.Pelrodex.Hdms.Configuration.ITimeZoneConstant.Helsinki'. This class will be removed in a future release.")]
		public const global::System.String Helsinki = (string) "Europe/Helsinki";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.pelrodex.hdms.configuration']/class[@name='TimeZoneConstant']/field[@name='Hobart']"
		[Register ("Hobart")]
		[global::System.Obsolete ("Use 'Com.Pelrodex.Hdms.Configuration.ITimeZoneConstant.Hobart'. This class will be removed in a future release.")]
		public const global::System.String Hobart = (string) "Australia/Hobart";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.pelrodex.hdms.configuration']/class[@name='TimeZoneConstant']/field[@name='HongKong']"
		[Register ("HongKong")]
		[global::System.Obsolete ("Use 'Com.Pelrodex.Hdms.Configuration.ITimeZoneConstant.HongKong'. This class will be removed in a future release.")]
		public const global::System.String HongKong = (string) "Asia/Hong_Kong";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.pelrodex.hdms.configuration']/class[@name='TimeZoneConstant']/field[@name='Honolulu']"
		[Register ("Honolulu")]
		[global::System.Obsolete ("Use 'Com.Pelrodex.Hdms.Configuration.ITimeZoneConstant.Honolulu'. This class will be removed in a future release.")]
		public const global::System.String Honolulu = (string) "Pacific/Honolulu";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.pelrodex.hdms.configuration']/class[@name='TimeZoneConstant']/field[@name='Irkutsk']"
		[Register ("Irkutsk")]
		[global::System.Obsolete ("Use 'Com.Pelrodex.Hdms.Configuration.ITimeZoneConstant.Irkutsk'. This class will be removed in a future release.")]
		public const global::System.String Irkutsk = (string) "Asia/Irkutsk";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.pelrodex.hdms.configuration']/class[@name='TimeZoneConstant']/field[@name='Jerusalem']"
		[Register ("Jerusalem")]
		[global::System.Obsolete ("Use 'Com.Pelrodex.Hdms.Configuration.ITimeZoneConstant.Jerusalem'. This class will be removed in a future release.")]
		public const global::System.String Jerusalem = (string) "Asia/Jerusalem";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.pelrodex.hdms.configuration']/class[@name='TimeZoneConstant']/field[@name='Kabul']"
		[Register ("Kabul")]
		[global::System.Obsolete ("Use 'Com.Pelrodex.Hdms.Configuration.ITimeZoneConstant.Kabul'. This class will be removed in a future release.")]
		public const global::System.String Kabul = (string) "Asia/Kabul";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.pelrodex.hdms.configuration']/class[@name='TimeZoneConstant']/field[@name='Karachi']"
		[Register ("Karachi")]
		[global::System.Obsolete ("Use 'Com.Pelrodex.Hdms.Configuration.ITimeZoneConstant.Karachi'. This class will be removed in a future release.")]
		public const global::System.String Karachi = (string) "Asia/Karachi";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.pelrodex.hdms.configuration']/class[@name='TimeZoneConstant']/field[@name='Katmandu']"
		[Register ("Katmandu")]
		[global::System.Obsolete ("Use 'Com.Pelrodex.Hdms.Configuration.ITimeZoneConstant.Katmandu'. This class will be removed in a future release.")]
		public const global::System.String Katmandu = (string) "Asia/Katmandu";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.pelrodex.hdms.configuration']/class[@name='TimeZoneConstant']/field[@name='Krasnoyarsk']"
		[Register ("Krasnoyarsk")]
		[global::System.Obsolete ("Use 'Com.Pelrodex.Hdms.Configuration.ITimeZoneConstant.Krasnoyarsk'. This class will be removed in a future release.")]
		public const global::System.String Krasnoyarsk = (string) "Asia/Krasnoyarsk";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.pelrodex.hdms.configuration']/class[@name='TimeZoneConstant']/field[@name='Kuala_Lumpur']"
		[Register ("Kuala_Lumpur")]
		[global::System.Obsolete ("Use 'Com.Pelrodex.Hdms.Configuration.ITimeZoneConstant.KualaLumpur'. This class will be removed in a future release.")]
		public const global::System.String KualaLumpur = (string) "Asia/Kuala_Lumpur";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.pelrodex.hdms.configuration']/class[@name='TimeZoneConstant']/field[@name='Kuwait']"
		[Register ("Kuwait")]
		[global::System.Obsolete ("Use 'Com.Pelrodex.Hdms.Configuration.ITimeZoneConstant.Kuwait'. This class will be removed in a future release.")]
		public const global::System.String Kuwait = (string) "Asia/Kuwait";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.pelrodex.hdms.configuration']/class[@name='TimeZoneConstant']/field[@name='London']"
		[Register ("London")]
		[global::System.Obsolete ("Use 'Com.Pelrodex.Hdms.Configuration.ITimeZoneConstant.London'. This class will be removed in a future release.")]
		public const global::System.String London = (string) "Europe/London";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.pelrodex.hdms.configuration']/class[@name='TimeZoneConstant']/field[@name='Los_Angeles']"
		[Register ("Los_Angeles")]
		[global::System.Obsolete ("Use 'Com.Pelrodex.Hdms.Configuration.ITimeZoneConstant.LosAngeles'. This class will be removed in a future release.")]
		public const global::System.String LosAngeles = (string) "America/Los_Angeles";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.pelrodex.hdms.configuration']/class[@name='TimeZoneConstant']/field[@name='Magadan']"
		[Register ("Magadan")]
		[global::System.Obsolete ("Use 'Com.Pelrodex.Hdms.Configuration.ITimeZoneConstant.Magadan'. This class will be removed in a future release.")]
		public const global::System.String Magadan = (string) "Asia/Magadan";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.pelrodex.hdms.configuration']/class[@name='TimeZoneConstant']/field[@name='Majuro']"
		[Register ("Majuro")]
		[global::System.Obsolete ("Use 'Com.Pelrodex.Hdms.Configuration.ITimeZoneConstant.Majuro'. This class will be removed in a future release.")]
		public const global::System.String Majuro = (string) "Pacific/Majuro";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.pelrodex.hdms.configuration']/class[@name='TimeZoneConstant']/field[@name='Manaus']"
		[Register ("Manaus")]
		[global::System.Obsolete ("Use 'Com.Pelrodex.Hdms.Configuration.ITimeZoneConstant.Manaus'. This class will be removed in a future release.")]
		public const global::System.String Manaus = (string) "America/Manaus";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.pelrodex.hdms.configuration']/class[@name='TimeZoneConstant']/field[@name='Mexico_City']"
		[Register ("Mexico_City")]
		[global::System.Obsolete ("Use 'Com.Pelrodex.Hdms.Configuration.ITimeZoneConstant.MexicoCity'. This class will be removed in a future release.")]
		public const global::System.String MexicoCity = (string) "America/Mexico_City";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.pelrodex.hdms.configuration']/class[@name='TimeZoneConstant']/field[@name='Midway']"
		[Register ("Midway")]
		[global::System.Obsolete ("Use 'Com.Pelrodex.Hdms.Configuration.ITimeZoneConstant.Midway'. This class will be removed in a future release.")]
		public const global::System.String Midway = (string) "Pacific/Midway";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.pelrodex.hdms.configuration']/class[@name='TimeZoneConstant']/field[@name='Minsk']"
		[Register ("Minsk")]
		[global::System.Obsolete ("Use 'Com.Pelrodex.Hdms.Configuration.ITimeZoneConstant.Minsk'. This class will be removed in a future release.")]
		public const global::System.String Minsk = (string) "Europe/Minsk";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.pelrodex.hdms.configuration']/class[@name='TimeZoneConstant']/field[@name='Montevideo']"
		[Register ("Montevideo")]
		[global::System.Obsolete ("Use 'Com.Pelrodex.Hdms.Configuration.ITimeZoneConstant.Montevideo'. This class will be removed in a future release.")]
		public const global::System.String Montevideo = (string) "America/Montevideo";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.pelrodex.hdms.configuration']/class[@name='TimeZoneConstant']/field[@name='Moscow']"
		[Register ("Moscow")]
		[global::System.Obsolete ("Use 'Com.Pelrodex.Hdms.Configuration.ITimeZoneConstant.Moscow'. This class will be removed in a future release.")]
		public const global::System.String Moscow = (string) "Europe/Moscow";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.pelrodex.hdms.configuration']/class[@name='TimeZoneConstant']/field[@name='Nairobi']"
		[Register ("Nairobi")]
		[global::System.Obsolete ("Use 'Com.Pelrodex.Hdms.Configuration.ITimeZoneConstant.Nairobi'. This class will be removed in a future release.")]
		public const global::System.String Nairobi = (string) "Africa/Nairobi";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.pelrodex.hdms.configuration']/class[@name='TimeZoneConstant']/field[@name='New_York']"
		[Register ("New_York")]
		[global::System.Obsolete ("Use 'Com.Pelrodex.Hdms.Configuration.ITimeZoneConstant.NewYork'. This class will be removed in a future release.")]
		public const global::System.String NewYork = (string) "America/New_York";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.pelrodex.hdms.configuration']/class[@name='TimeZoneConstant']/field[@name='Oral']"
		[Register ("Oral")]
		[global::System.Obsolete ("Use 'Com.Pelrodex.Hdms.Configuration.ITimeZoneConstant.Oral'. This class will be removed in a future release.")]
		public const global::System.String Oral = (string) "Asia/Oral";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.pelrodex.hdms.configuration']/class[@name='TimeZoneConstant']/field[@name='Phoenix']"
		[Register ("Phoenix")]
		[global::System.Obsolete ("Use 'Com.Pelrodex.Hdms.Configuration.ITimeZoneConstant.Phoenix'. This class will be removed in a future release.")]
		public const global::System.String Phoenix = (string) "America/Phoenix";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.pelrodex.hdms.configuration']/class[@name='TimeZoneConstant']/field[@name='Rangoon']"
		[Register ("Rangoon")]
		[global::System.Obsolete ("Use 'Com.Pelrodex.Hdms.Configuration.ITimeZoneConstant.Rangoon'. This class will be removed in a future release.")]
		public const global::System.String Rangoon = (string) "Asia/Rangoon";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.pelrodex.hdms.configuration']/class[@name='TimeZoneConstant']/field[@name='Regina']"
		[Register ("Regina")]
		[global::System.Obsolete ("Use 'Com.Pelrodex.Hdms.Configuration.ITimeZoneConstant.Regina'. This class will be removed in a future release.")]
		public const global::System.String Regina = (string) "America/Regina";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.pelrodex.hdms.configuration']/class[@name='TimeZoneConstant']/field[@name='Santiago']"
		[Register ("Santiago")]
		[global::System.Obsolete ("Use 'Com.Pelrodex.Hdms.Configuration.ITimeZoneConstant.Santiago'. This class will be removed in a future release.")]
		public const global::System.String Santiago = (string) "America/Santiago";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.pelrodex.hdms.configuration']/class[@name='TimeZoneConstant']/field[@name='Sao_Paulo']"
		[Register ("Sao_Paulo")]
		[global::System.Obsolete ("Use 'Com.Pelrodex.Hdms.Configuration.ITimeZoneConstant.SaoPaulo'. This class will be removed in a future release.")]
		public const global::System.String SaoPaulo = (string) "America/Sao_Paulo";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.pelrodex.hdms.configuration']/class[@name='TimeZoneConstant']/field[@name='Sarajevo']"
		[Register ("Sarajevo")]
		[global::System.Obsolete ("Use 'Com.Pelrodex.Hdms.Configuration.ITimeZoneConstant.Sarajevo'. This class will be removed in a future release.")]
		public const global::System.String Sarajevo = (string) "Europe/Sarajevo";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.pelrodex.hdms.configuration']/class[@name='TimeZoneConstant']/field[@name='Seoul']"
		[Register ("Seoul")]
		[global::System.Obsolete ("Use 'Com.Pelrodex.Hdms.Configuration.ITimeZoneConstant.Seoul'. This class will be removed in a future release.")]
		public const global::System.String Seoul = (string) "Asia/Seoul";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.pelrodex.hdms.configuration']/class[@name='TimeZoneConstant']/field[@name='Shanghai']"
		[Register ("Shanghai")]
		[global::System.Obsolete ("Use 'Com.Pelrodex.Hdms.Configuration.ITimeZoneConstant.Shanghai'. This class will be removed in a future release.")]
		public const global::System.String Shanghai = (string) "Asia/Shanghai";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.pelrodex.hdms.configuration']/class[@name='TimeZoneConstant']/field[@name='South_Georgia']"
		[Register ("South_Georgia")]
		[global::System.Obsolete ("Use 'Com.Pelrodex.Hdms.Configuration.ITimeZoneConstant.SouthGeorgia'. This class will be removed in a future release.")]
		public const global::System.String SouthGeorgia = (string) "Atlantic/South_Georgia";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.pelrodex.hdms.configuration']/class[@name='TimeZoneConstant']/field[@name='St_Johns']"
		[Register ("St_Johns")]
		[global::System.Obsolete ("Use 'Com.Pelrodex.Hdms.Configuration.ITimeZoneConstant.StJohns'. This class will be removed in a future release.")]
		public const global::System.String StJohns = (string) "America/St_Johns";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.pelrodex.hdms.configuration']/class[@name='TimeZoneConstant']/field[@name='Sydney']"
		[Register ("Sydney")]
		[global::System.Obsolete ("Use 'Com.Pelrodex.Hdms.Configuration.ITimeZoneConstant.Sydney'. This class will be removed in a future release.")]
		public const global::System.String Sydney = (string) "Australia/Sydney";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.pelrodex.hdms.configuration']/class[@name='TimeZoneConstant']/field[@name='Taipei']"
		[Register ("Taipei")]
		[global::System.Obsolete ("Use 'Com.Pelrodex.Hdms.Configuration.ITimeZoneConstant.Taipei'. This class will be removed in a future release.")]
		public const global::System.String Taipei = (string) "Asia/Taipei";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.pelrodex.hdms.configuration']/class[@name='TimeZoneConstant']/field[@name='Tbilisi']"
		[Register ("Tbilisi")]
		[global::System.Obsolete ("Use 'Com.Pelrodex.Hdms.Configuration.ITimeZoneConstant.Tbilisi'. This class will be removed in a future release.")]
		public const global::System.String Tbilisi = (string) "Asia/Tbilisi";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.pelrodex.hdms.configuration']/class[@name='TimeZoneConstant']/field[@name='Tehran']"
		[Register ("Tehran")]
		[global::System.Obsolete ("Use 'Com.Pelrodex.Hdms.Configuration.ITimeZoneConstant.Tehran'. This class will be removed in a future release.")]
		public const global::System.String Tehran = (string) "Asia/Tehran";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.pelrodex.hdms.configuration']/class[@name='TimeZoneConstant']/field[@name='Tijuana']"
		[Register ("Tijuana")]
		[global::System.Obsolete ("Use 'Com.Pelrodex.Hdms.Configuration.ITimeZoneConstant.Tijuana'. This class will be removed in a future release.")]
		public const global::System.String Tijuana = (string) "America/Tijuana";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.pelrodex.hdms.configuration']/class[@name='TimeZoneConstant']/field[@name='Tokyo']"
		[Register ("Tokyo")]
		[global::System.Obsolete ("Use 'Com.Pelrodex.Hdms.Configuration.ITimeZoneConstant.Tokyo'. This class will be removed in a future release.")]
		public const global::System.String Tokyo = (string) "Asia/Tokyo";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.pelrodex.hdms.configuration']/class[@name='TimeZoneConstant']/field[@name='Tongatapu']"
		[Register ("Tongatapu")]
		[global::System.Obsolete ("Use 'Com.Pelrodex.Hdms.Configuration.ITimeZoneConstant.Tongatapu'. This class will be removed in a future release.")]
		public const global::System.String Tongatapu = (string) "Pacific/Tongatapu";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.pelrodex.hdms.configuration']/class[@name='TimeZoneConstant']/field[@name='Vladivostok']"
		[Register ("Vladivostok")]
		[global::System.Obsolete ("Use 'Com.Pelrodex.Hdms.Configuration.ITimeZoneConstant.Vladivostok'. This class will be removed in a future release.")]
		public const global::System.String Vladivostok = (string) "Asia/Vladivostok";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.pelrodex.hdms.configuration']/class[@name='TimeZoneConstant']/field[@name='Windhoek']"
		[Register ("Windhoek")]
		[global::System.Obsolete ("Use 'Com.Pelrodex.Hdms.Configuration.ITimeZoneConstant.Windhoek'. This class will be removed in a future release.")]
		public const global::System.String Windhoek = (string) "Africa/Windhoek";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.pelrodex.hdms.configuration']/class[@name='TimeZoneConstant']/field[@name='Yakutsk']"
		[Register ("Yakutsk")]
		[global::System.Obsolete ("Use 'Com.Pelrodex.Hdms.Configuration.ITimeZoneConstant.Yakutsk'. This class will be removed in a future release.")]
		public const global::System.String Yakutsk = (string) "Asia/Yakutsk";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.pelrodex.hdms.configuration']/class[@name='TimeZoneConstant']/field[@name='Yekaterinburg']"
		[Register ("Yekaterinburg")]
		[global::System.Obsolete ("Use 'Com.Pelrodex.Hdms.Configuration.ITimeZoneConstant.Yekaterinburg'. This class will be removed in a future release.")]
		public const global::System.String Yekaterinburg = (string) "Asia/Yekaterinburg";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.pelrodex.hdms.configuration']/class[@name='TimeZoneConstant']/field[@name='Yerevan']"
		[Register ("Yerevan")]
		[global::System.Obsolete ("Use 'Com.Pelrodex.Hdms.Configuration.ITimeZoneConstant.Yerevan'. This class will be removed in a future release.")]
		public const global::System.String Yerevan = (string) "Asia/Yerevan";

		/// <summary>
		/// Because the constructor is internal, only code in this assembly can derive from the
		/// abstract class, and being abstract it is never instantiated directly. It serves only to
		/// hold the constants above, each marked obsolete in favour of the same-named member on
		/// ITimeZoneConstant. Each [Register] name is the Java field the constant corresponds to.
		/// That name keeps its underscores where the C# name drops them: for example, the Java
		/// field Buenos_Aires becomes BuenosAires in C#, while the value stays
		/// "America/Argentina/Buenos_Aires".
		/// </summary>
		internal TimeZoneConstant ()
		{
		}
	}

	/// <summary>
	/// Registered under the same Java class name as TimeZoneConstant, so both managed types
	/// describe com/pelrodex/hdms/configuration/TimeZoneConstant. It extends Java.Lang.Object,
	/// which holds the underlying JNI handle, and implements ITimeZoneConstant so that an existing
	/// Java instance can be handed to managed code as that interface. DoNotGenerateAcw=true means
	/// no Android callable wrapper is generated for this class. It only wraps objects that already
	/// exist on the Java side and is not meant to be created from Java.
	/// </summary>
	[global::Android.Runtime.Register ("com/pelrodex/hdms/configuration/TimeZoneConstant", DoNotGenerateAcw=true)]
	internal class ITimeZoneConstantInvoker : global::Java.Lang.Object, global::Com.Pelrodex.Hdms.Configuration.ITimeZoneConstant {

		/// <summary>
		/// JNI class reference of the registered Java type, which is the declared class rather than
		/// the class of any one wrapped instance. Validate tests each incoming handle against it.
		/// </summary>
		static IntPtr java_class_ref {
			// Read through the static _members on every access rather than cached in a field. The
			// reference belongs to that member table, so nothing in this class deletes it.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Global JNI reference to the runtime class of the wrapped object, created in the
		/// constructor and released in Dispose. IntPtr.Zero means no reference is held, which is
		/// the state Dispose leaves behind.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Static conversion from a raw handle to the managed interface, done by
		/// Java.Lang.Object.GetObject&lt;T&gt;. The transfer argument tells the runtime who owns
		/// the handle afterwards; for example, TransferLocalRef hands a caller's local reference
		/// over for the runtime to release. The nullable return type allows a null result, so
		/// callers should check it before use.
		/// </summary>
		public static global::Com.Pelrodex.Hdms.Configuration.ITimeZoneConstant? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			// The type argument fixes the interface the result is returned as. Building or finding
			// the managed wrapper is left to the runtime, not to the constructor below.
			return global::Java.Lang.Object.GetObject<global::Com.Pelrodex.Hdms.Configuration.ITimeZoneConstant> (handle, transfer);
		}

		/// <summary>
		/// Static check that runs before the base constructor receives the handle. It must be
		/// static because it is called from the constructor initializer, where instance members
		/// cannot yet be used. It returns the handle unchanged when the Java object is an instance
		/// of the registered class, which under Java instanceof rules includes subclasses;
		/// otherwise it throws.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			// JNIEnv.IsInstanceOf compares the object with java_class_ref. The failure message
			// names the object's actual Java class, taken from GetClassNameFromInstance, and the
			// expected class in dotted form. A mismatched handle therefore reports, for instance,
			// "Unable to convert instance of type 'X' to type
			// 'com.pelrodex.hdms.configuration.TimeZoneConstant'."
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (
						"Unable to convert instance of type '" + JNIEnv.GetClassNameFromInstance (handle) +
						"' to type 'com.pelrodex.hdms.configuration.TimeZoneConstant'.");

			// Returning the same handle lets the call sit inline in base(Validate(handle),
			// transfer), so the check needs no extra variable or step in the constructor.
			return handle;
		}

		/// <summary>
		/// Releases the global class reference held in class_ref, then hands off to
		/// Java.Lang.Object.Dispose, which deals with the object handle itself according to the
		/// disposing flag. The class reference is freed whether disposing is true or false, because
		/// a JNI global reference is never reclaimed by the Java collector unless it is deleted
		/// explicitly.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// The zero test skips the JNI call when nothing is held, for example on a second call
			// to Dispose.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			// Resetting to zero after the delete makes a repeated Dispose a no-op for this field,
			// so the same global reference is never deleted twice. It also means ThresholdClass
			// returns IntPtr.Zero once the object has been disposed.
			this.class_ref = IntPtr.Zero;
			// The base call comes after the field cleanup and is not inside the if, so the base
			// object's own disposal runs on every path through this override.
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate has already run in the initializer, so when the body executes, this.Handle
		/// refers to an object known to be a TimeZoneConstant instance. The body only records that
		/// object's class for later use by ThresholdClass. If Validate throws, the body never runs
		/// and no global reference is created, so there is nothing for Dispose to release.
		/// </summary>
		public ITimeZoneConstantInvoker(IntPtr handle, JniHandleOwnership transfer) : base(Validate(handle), transfer)
		{
			// GetObjectClass returns a local reference, which is valid only within the current JNI
			// frame and on the current thread.
			var c = JNIEnv.GetObjectClass (this.Handle);
			// Promoting it to a global reference keeps class_ref usable after the constructor
			// returns and from other threads, until Dispose deletes it.
			this.class_ref = JNIEnv.NewGlobalRef (c);
			// The local reference is deleted at once because the global reference now keeps the
			// class alive. Leaving it would occupy a slot in the local reference table until the
			// frame ends.
			JNIEnv.DeleteLocalRef (c);
		}

		/// <summary>
		/// Per-type description of the Java class, built once from the JNI name and the managed
		/// type and shared by every instance. java_class_ref, JniPeerMembers and ThresholdType all
		/// read from it, so changing the name string here changes which Java class Validate accepts
		/// and which class the base class works with.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/pelrodex/hdms/configuration/TimeZoneConstant", typeof (ITimeZoneConstantInvoker));

		/// <summary>
		/// The two attributes hide this property from the debugger and from editor completion. It
		/// is plumbing for the base class, not part of the interface callers use.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returns the shared table rather than building one per instance, so every invoker
			// reports the same registration.
			get { return _members; }
		}

		/// <summary>
		/// Also hidden from the debugger and editor completion. It gives the base class the class
		/// of this particular wrapped object.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Because this value comes from GetObjectClass on the wrapped object, it can be a
			// subclass of the registered class when the handle points at such an object. It can
			// therefore differ from java_class_ref.
			get { return class_ref; }
		}

		/// <summary>
		/// Also hidden from the debugger and editor completion. Together with ThresholdClass, it
		/// gives the base class a Java class and a managed type that belong together.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// ManagedPeerType is the typeof(ITimeZoneConstantInvoker) that was passed when
			// _members was built. The value is therefore the same for every instance, unlike
			// ThresholdClass, which is taken from each object.
			get { return _members.ManagedPeerType; }
		}

	}
}
