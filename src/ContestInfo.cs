namespace WelreBex
{
    /// <summary>
    /// The contest shown in Sheet6.
    /// </summary>
    public class ContestInfo
    {
        public string ID { get; set; }
        public int Year { get; set; }
        public string Name { get; set; }
        public string Memo { get; set; }
    }
}
