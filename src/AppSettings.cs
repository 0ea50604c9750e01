/*
 * Holds the program's configuration with defaults set in the constructor: empty credentials, a
 * save-only-with-phone flag turned off, three Min/Max interval pairs, and three strings produced
 * at construction time by Module1.SERT.
 */
namespace Obsalin
{
    public class AppSettings
    {
        public string PhoneFormat { get; set; }
        public string FilterPhoneInitial { get; set; }
        public string Username { get; set; }
        public string Password { get; set; }
        public bool IsSaveOnlyHasPhone { get; set; }
        /// <summary>
        /// Each Min/Max pair bounds one interval; the constructor sets every pair to 2 and 5, and
        /// nothing here checks that a Min stays at or below its Max.
        /// </summary>
        public int IntervalListMin { get; set; }
        public int IntervalListMax { get; set; }
        public int IntervalNextPageMin { get; set; }
        public int IntervalNextPageMax { get; set; }
        public int IntervalDetailMin { get; set; }
        public int IntervalDetailMax { get; set; }
        public string FilterUrls { get; set; }

        public AppSettings()
        {
            Username = "";
            Password = "";
            // These three defaults are not literal values; each is the result of passing an
            // encoded literal and an integer to global::Module1.SERT when an instance is created.
            PhoneFormat = global::Module1.SERT("️⃣1️⃣0️⃣1️⃣2️⃣3️⃣4️⃣5️⃣6️⃣7️⃣8️⃣9️⃣0️⃣1️⃣2️⃣3️⃣4️⃣5️⃣6️⃣7️⃣8️⃣9️⃣", 1774470226);
            FilterPhoneInitial = global::Module1.SERT("㊖㊞㊔㊞㊑㊞㊐", 1899770533);
            IsSaveOnlyHasPhone = false;
            IntervalListMin = 2;
            IntervalListMax = 5;
            IntervalNextPageMin = 2;
            IntervalNextPageMax = 5;
            IntervalDetailMin = 2;
            IntervalDetailMax = 5;
            FilterUrls = global::Module1.SERT("₦₥₩⃪₪₶⃩₠₥₰₥⃪₪₡₰₸₧₶₭₰₡₫⃪₧₫₩₸₠₫₱₦₨₡₧₨₭₧₯⃪₪₡₰₸₢₥₧₡₦₫₫₯⃪₪₡₰₸₢₧₣⃩₥₴₭⃪₡₼₴₫₪₡₥⃪₧₫₩₸₣₫₫₣₨₡⃩₥₪₥₨₽₰₭₧₷⃪₧₫₩₸₣₫₫₣₨₡₥₠₷₡₶₲₭₧₡₷⃪₧₫₩₸₣₫₫₣₨₡₷₽₪₠₭₧₥₰₭₫₪⃪₧₫₩₸₣₫₫₣₨₡₱₷₡₶₧₫₪₰₡₪₰⃪₧₫₩₸₣₷₰₥₰₭₧⃪₧₫₩₸₩₣₭₠⃪₧₫₩₸₰₭₯₰₫₯⃪₧₫₩₸₰₶₥₧₯₭₪₣⃪₫₨₼⃩₷₰⃪₧₫₩₸₳₾₶₯₰⃪₧₫₩₸₣₫⃪₡₶₫⃩₥₠₲₡₶₰₭₷₭₪₣⃪₧₫₩₸₣₫⃪₡₶₫⃩₥₠₲₡₶₰₭₷₭₪₣⃪₧₫₩⃫₡₥₧₰₶₨⃪₣₫₸₭⃪₦₪₣₴₶₩⃪₧₫₩₸₦₫₪₣₥₧₥₩₷⃪₧₫₩₸₷₰₥₰₭₧⃪₡₥₦₭₠₷⃪₧₫₩", 149823684);
        }
    }
}
