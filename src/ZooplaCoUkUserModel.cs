/*
 * Plain data holders for a user record: ZooplaCoUkUser wraps a single ZooplaCoUkUserData in data,
 * which carries profile flags, a name, a phone, images and a showroom address.
 */
namespace Obsalin
{
    public class ZooplaCoUkUser
    {
        public ZooplaCoUkUserData data { get; set; }
    }

    public class ZooplaCoUkUserData
    {
        public string about { get; set; }
        public bool anonymous { get; set; }
        public bool has_phone { get; set; }
        public int id { get; set; }
        public ZooplaCoUkUserImages[] images { get; set; }
        public bool is_banned { get; set; }
        public bool is_business { get; set; }
        public bool is_phone_visible { get; set; }
        public string lang { get; set; }
        /// <summary>
        /// Typed as object, so locations has no fixed shape in this model.
        /// </summary>
        public object locations { get; set; }
        public string name { get; set; }
        public bool name_provided { get; set; }
        public string phone { get; set; }
        public ZooplaCoUkShowroomAddress showroom_address { get; set; }
        public string verification_status { get; set; }
    }

    /// <summary>
    /// This class and ZooplaCoUkShowroomAddress declare no members, so they hold no values.
    /// </summary>
    public class ZooplaCoUkUserImages
    {
    }

    public class ZooplaCoUkShowroomAddress
    {
    }
}
