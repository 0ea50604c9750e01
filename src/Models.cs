/*
 * Plain data shapes: a target URL, a lead's name, phone and URL, and an empty log type.
 */
namespace Obsalin
{
    public class LeadTarget
    {
        public string Url { get; set; }
    }

    public class Lead
    {
        public string Name { get; set; }
        public string Phone { get; set; }
        public string Url { get; set; }
    }

    public class Log
    {
    }
}
