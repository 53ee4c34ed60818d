namespace WelreBex
{
    /// <summary>
    /// The game spec shown in Sheet5.
    /// </summary>
    public class GameSpecInfo
    {
        public string Id { get; set; }
        public string Name { get; set; }
        public string Memo { get; set; }
        public string CourceName { get; set; }
    }
}
