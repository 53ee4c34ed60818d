namespace WelreBex
{
    /// <summary>
    /// One turn row of Sheet4: the in-course (IC) and out-course (OC) team.
    /// </summary>
    public class EntryTurnInfo
    {
        public int? ICBib { get; set; }
        public string ICTeamName { get; set; }
        public string ICIdOfTeam { get; set; }
        public long ICRegIdOfTeam { get; set; }
        public bool? IsICExhibition { get; set; }
        public int? OCBib { get; set; }
        public string OCTeamName { get; set; }
        public string OCIdOfTeam { get; set; }
        public long OCRegIdOfTeam { get; set; }
        public bool? IsOCExhibition { get; set; }
    }
}
