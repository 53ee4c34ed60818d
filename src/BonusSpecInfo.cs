/*
 * Holds one bonus's id, names, specification text, point value and clear order as plain settable
 * properties, with no behaviour of its own.
 */
namespace WelreBex
{
    /// <summary>
    /// One bonus row of Sheet5.
    /// </summary>
    public class BonusSpecInfo
    {
        public string Id { get; set; }
        public string Name { get; set; }
        public string ShortName { get; set; }
        public string Specification { get; set; }
        public int Point { get; set; }
        public int ClearOrder { get; set; }
    }
}
