/*
 * Lists the selectable time zones, each member tying a resource key for its displayed name to an
 * IANA tz database identifier given as its CommsValue string. The members are grouped by the
 * identifier's region prefix (Europe, America, Canada, Australia, Asia, Pacific) and numbered 0 to
 * 86 with no gaps, though Kolkata sits at the very end, after the Pacific group, rather than among
 * the other Asia entries. C# identifiers cannot hold '/' or spaces, so member names drop the
 * region prefix and keep the identifier's underscores, as in New_York for America/New_York.
 */
using Velrarix.CMS.Common;

namespace Velrarix.CMS.BusinessModel
{
    /// <summary>
    /// Every member sets its number explicitly, so a zone's integer does not depend on where it
    /// appears in the list. Any code that casts to or from int, or keeps the number, relies on
    /// these values, so a new zone should take the next unused number (87 upwards) rather than
    /// shift existing ones.
    /// </summary>
    public enum Timezone
    {
        /// <summary>
        /// Being 0, Amsterdam is the value of any Timezone field that is never assigned, so an
        /// unset setting reads as this zone and not as no zone at all.
        /// </summary>
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "TimezoneAmsterdam")]
        [CommsValue("Europe/Amsterdam")]
        Amsterdam = 0,

        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "TimezoneAthens")]
        [CommsValue("Europe/Athens")]
        Athens = 1,

        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "TimezoneBerlin")]
        [CommsValue("Europe/Berlin")]
        Berlin = 2,

        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "TimezoneBrussels")]
        [CommsValue("Europe/Brussels")]
        Brussels = 3,

        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "TimezoneBudapest")]
        [CommsValue("Europe/Budapest")]
        Budapest = 4,

        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "TimezoneDublin")]
        [CommsValue("Europe/Dublin")]
        Dublin = 5,

        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "TimezoneGibraltar")]
        [CommsValue("Europe/Gibraltar")]
        Gibraltar = 6,

        /// <summary>
        /// Istanbul appears twice: EuropeIstanbul here with Europe/Istanbul, and AsiaIstanbul (64)
        /// with Asia/Istanbul; the name prefix is what keeps the two member names and their
        /// resource keys apart.
        /// </summary>
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "TimezoneEuropeIstanbul")]
        [CommsValue("Europe/Istanbul")]
        EuropeIstanbul = 7,

        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "TimezoneLisbon")]
        [CommsValue("Europe/Lisbon")]
        Lisbon = 8,

        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "TimezoneLondon")]
        [CommsValue("Europe/London")]
        London = 9,

        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "TimezoneMadrid")]
        [CommsValue("Europe/Madrid")]
        Madrid = 10,

        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "TimezoneMoscow")]
        [CommsValue("Europe/Moscow")]
        Moscow = 11,
        
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "TimezoneParis")]
        [CommsValue("Europe/Paris")]
        Paris=12,

        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "TimezoneRome")]
        [CommsValue("Europe/Rome")]
        Rome = 13,

        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "TimezoneStockholm")]
        [CommsValue("Europe/Stockholm")]
        Stockholm = 14,

        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "TimezoneVienna")]
        [CommsValue("Europe/Vienna")]
        Vienna = 15,

        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "TimezoneWarsaw")]
        [CommsValue("Europe/Warsaw")]
        Warsaw = 16,

        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "TimezoneZurich")]
        [CommsValue("Europe/Zurich")]
        Zurich = 17,

        /// <summary>
        /// The America group runs from 18 to 41 and is mostly alphabetical by city, with
        /// Puerto_Rico (35) placed ahead of Phoenix (36).
        /// </summary>
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "TimezoneAnchorage")]
        [CommsValue("America/Anchorage")]
        Anchorage = 18,

        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "TimezoneBarbados")]
        [CommsValue("America/Barbados")]
        Barbados = 19,

        /// <summary>
        /// America/Buenos_Aires is a backward-compatibility link name in the IANA tz database for
        /// America/Argentina/Buenos_Aires, so whatever resolves this string needs that link data to
        /// find the zone.
        /// </summary>
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "TimezoneBuenos_Aires")]
        [CommsValue("America/Buenos_Aires")]
        Buenos_Aires = 20,

        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "TimezoneCaracas")]
        [CommsValue("America/Caracas")]
        Caracas = 21,

        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "TimezoneCayman")]
        [CommsValue("America/Cayman")]
        Cayman = 22,

        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "TimezoneChicago")]
        [CommsValue("America/Chicago")]
        Chicago = 23,

        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "TimezoneCosta_Rica")]
        [CommsValue("America/Costa_Rica")]
        Costa_Rica = 24,

        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "TimezoneDenver")]
        [CommsValue("America/Denver")]
        Denver = 25,

        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "TimezoneDetroit")]
        [CommsValue("America/Detroit")]
        Detroit = 26,

        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "TimezoneEl_Salvador")]
        [CommsValue("America/El_Salvador")]
        El_Salvador = 27,

        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "TimezoneHalifax")]
        [CommsValue("America/Halifax")]
        Halifax = 28,

        /// <summary>
        /// Likewise America/Indianapolis is a tz database link to America/Indiana/Indianapolis, not
        /// a primary zone name.
        /// </summary>
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "TimezoneIndianapolis")]
        [CommsValue("America/Indianapolis")]
        Indianapolis = 29,

        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "TimezoneJamaica")]
        [CommsValue("America/Jamaica")]
        Jamaica = 30,

        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "TimezoneLos_Angeles")]
        [CommsValue("America/Los_Angeles")]
        Los_Angeles = 31,

        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "TimezoneMexico_City")]
        [CommsValue("America/Mexico_City")]
        Mexico_City = 32,

        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "TimezoneMontevideo")]
        [CommsValue("America/Montevideo")]
        Montevideo = 33,

        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "TimezoneNew_York")]
        [CommsValue("America/New_York")]
        New_York = 34,

        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "TimezonePuerto_Rico")]
        [CommsValue("America/Puerto_Rico")]
        Puerto_Rico = 35,

        /// <summary>
        /// America/Phoenix observes no daylight saving time, while Denver (25) shares its standard
        /// offset but does, so the two give different local times for part of the year.
        /// </summary>
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "TimezonePhoenix")]
        [CommsValue("America/Phoenix")]
        Phoenix = 36,

        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "TimezoneSanto_Domingo")]
        [CommsValue("America/Santo_Domingo")]
        Santo_Domingo = 37,

        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "TimezoneSt_Johns")]
        [CommsValue("America/St_Johns")]
        St_Johns = 38,

        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "TimezoneToronto")]
        [CommsValue("America/Toronto")]
        Toronto = 39,

        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "TimezoneVancouver")]
        [CommsValue("America/Vancouver")]
        Vancouver = 40,

        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "TimezoneWinnipeg")]
        [CommsValue("America/Winnipeg")]
        Winnipeg = 41,

        /// <summary>
        /// The Canada/ identifiers (42 to 47) are tz database link names; Atlantic, Central,
        /// Eastern, Newfoundland and Pacific resolve to the same rules as Halifax, Winnipeg,
        /// Toronto, St_Johns and Vancouver, which have their own members, so two different members
        /// can yield identical local times.
        /// </summary>
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "TimezoneAtlantic")]
        [CommsValue("Canada/Atlantic")]
        Atlantic = 42,

        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "TimezoneCentral")]
        [CommsValue("Canada/Central")]
        Central = 43,

        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "TimezoneEastern")]
        [CommsValue("Canada/Eastern")]
        Eastern = 44,

        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "TimezoneMountain")]
        [CommsValue("Canada/Mountain")]
        Mountain = 45,

        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "TimezoneNewfoundland")]
        [CommsValue("Canada/Newfoundland")]
        Newfoundland = 46,

        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "TimezonePacific")]
        [CommsValue("Canada/Pacific")]
        Pacific = 47,

        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "TimezoneAdelaide")]
        [CommsValue("Australia/Adelaide")]
        Adelaide = 48,

        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "TimezoneBrisbane")]
        [CommsValue("Australia/Brisbane")]
        Brisbane = 49,

        /// <summary>
        /// Australia/Canberra is a tz link to Australia/Sydney and Australia/Queensland (55) one to
        /// Australia/Brisbane, so Canberra matches Sydney (56) and Queensland matches Brisbane (49)
        /// in offset and daylight saving rules.
        /// </summary>
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "TimezoneCanberra")]
        [CommsValue("Australia/Canberra")]
        Canberra = 50,

        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "TimezoneDarwin")]
        [CommsValue("Australia/Darwin")]
        Darwin = 51,

        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "TimezoneHobart")]
        [CommsValue("Australia/Hobart")]
        Hobart = 52,

        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "TimezoneMelbourne")]
        [CommsValue("Australia/Melbourne")]
        Melbourne = 53,

        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "TimezonePerth")]
        [CommsValue("Australia/Perth")]
        Perth = 54,

        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "TimezoneQueensland")]
        [CommsValue("Australia/Queensland")]
        Queensland = 55,

        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "TimezoneSydney")]
        [CommsValue("Australia/Sydney")]
        Sydney = 56,

        /// <summary>
        /// The Asia group covers 57 to 81, alphabetical by city, with AsiaIstanbul filed under I.
        /// </summary>
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "TimezoneBaghdad")]
        [CommsValue("Asia/Baghdad")]
        Baghdad = 57,

        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "TimezoneBahrain")]
        [CommsValue("Asia/Bahrain")]
        Bahrain = 58,

        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "TimezoneBangkok")]
        [CommsValue("Asia/Bangkok")]
        Bangkok = 59,

        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "TimezoneBeirut")]
        [CommsValue("Asia/Beirut")]
        Beirut = 60,

        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "TimezoneDamascus")]
        [CommsValue("Asia/Damascus")]
        Damascus = 61,

        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "TimezoneDubai")]
        [CommsValue("Asia/Dubai")]
        Dubai = 62,

        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "TimezoneHong_Kong")]
        [CommsValue("Asia/Hong_Kong")]
        Hong_Kong = 63,

        /// <summary>
        /// Asia/Istanbul is a tz link to Europe/Istanbul, so this member and EuropeIstanbul (7)
        /// give the same local time and differ only in the identifier string.
        /// </summary>
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "TimezoneAsiaIstanbul")]
        [CommsValue("Asia/Istanbul")]
        AsiaIstanbul = 64,

        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "TimezoneJakarta")]
        [CommsValue("Asia/Jakarta")]
        Jakarta = 65,

        /// <summary>
        /// Asia/Kabul, like Tehran (79), Kolkata (86), Adelaide (48), Darwin (51), St_Johns (38)
        /// and Newfoundland (46), has a UTC offset that is not a whole number of hours, so local
        /// time has to be derived from the identifier and not from an hour count.
        /// </summary>
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "TimezoneKabul")]
        [CommsValue("Asia/Kabul")]
        Kabul = 66,

        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "TimezoneKarachi")]
        [CommsValue("Asia/Karachi")]
        Karachi = 67,

        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "TimezoneKuala_Lumpur")]
        [CommsValue("Asia/Kuala_Lumpur")]
        Kuala_Lumpur = 68,

        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "TimezoneKuwait")]
        [CommsValue("Asia/Kuwait")]
        Kuwait = 69,

        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "TimezoneMakassar")]
        [CommsValue("Asia/Makassar")]
        Makassar = 70,

        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "TimezonePhnom_Penh")]
        [CommsValue("Asia/Phnom_Penh")]
        Phnom_Penh = 71,

        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "TimezoneQatar")]
        [CommsValue("Asia/Qatar")]
        Qatar = 72,

        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "TimezoneRiyadh")]
        [CommsValue("Asia/Riyadh")]
        Riyadh = 73,

        /// <summary>
        /// Asia/Saigon is a tz link name for Asia/Ho_Chi_Minh; the link name is the one carried
        /// here, so any lookup by this string must accept link names.
        /// </summary>
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "TimezoneSaigon")]
        [CommsValue("Asia/Saigon")]
        Saigon = 74,

        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "TimezoneSeoul")]
        [CommsValue("Asia/Seoul")]
        Seoul = 75,

        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "TimezoneShanghai")]
        [CommsValue("Asia/Shanghai")]
        Shanghai = 76,

        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "TimezoneSingapore")]
        [CommsValue("Asia/Singapore")]
        Singapore = 77,

        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "TimezoneTaipei")]
        [CommsValue("Asia/Taipei")]
        Taipei = 78,

        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "TimezoneTehran")]
        [CommsValue("Asia/Tehran")]
        Tehran = 79,

        /// <summary>
        /// Asia/Tel_Aviv is likewise a tz link, to Asia/Jerusalem.
        /// </summary>
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "TimezoneTel_Aviv")]
        [CommsValue("Asia/Tel_Aviv")]
        Tel_Aviv = 80,

        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "TimezoneTokyo")]
        [CommsValue("Asia/Tokyo")]
        Tokyo = 81,

		/// <summary>
		/// The Pacific group holds 82 to 85; Honolulu is carried under its Pacific/ identifier
		/// rather than an America/ one.
		/// </summary>
		[UIDescription("Velrarix.CMS.Business.Properties.Resources", "TimezoneAuckland")]
		[CommsValue("Pacific/Auckland")]
		Auckland = 82,

		[UIDescription("Velrarix.CMS.Business.Properties.Resources", "TimezoneFiji")]
		[CommsValue("Pacific/Fiji")]
		Fiji = 83,

		[UIDescription("Velrarix.CMS.Business.Properties.Resources", "TimezoneHonolulu")]
		[CommsValue("Pacific/Honolulu")]
		Honolulu = 84,

		[UIDescription("Velrarix.CMS.Business.Properties.Resources", "TimezoneMidway")]
		[CommsValue("Pacific/Midway")]
		Midway = 85,

        /// <summary>
        /// Kolkata takes 86 and sits after the Pacific group, so the Asia members are not one
        /// numeric run: code that picked Asia zones by the range 57 to 81 would miss it. The
        /// trailing comma after it is legal in a C# enum.
        /// </summary>
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "TimezoneKolkata")]
        [CommsValue("Asia/Kolkata")]
        Kolkata = 86,
    }
}
