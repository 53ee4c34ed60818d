namespace WelreBex.TalraDorRM {
    /// <summary>
    /// This class was generated automatically by the tool
    /// Tool: System.ServiceModel
    /// Version: 4.0.0.0
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class TalraDorRaceMgmtClient : System.ServiceModel.ClientBase<ITalraDorRaceMgmt>, ITalraDorRaceMgmt {
        public TalraDorRaceMgmtClient() {
        }
        
        public TalraDorRaceMgmtClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public TalraDorRaceMgmtClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public TalraDorRaceMgmtClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public TalraDorRaceMgmtClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public bool RegistTurn(out int turnId, int roundId, int inCourseRunnerId, int outCourseRunnerId) {
            return base.Channel.RegistTurn(out turnId, roundId, inCourseRunnerId, outCourseRunnerId);
        }
        
        public bool FixTurnRunner(int gameId) {
            return base.Channel.FixTurnRunner(gameId);
        }
        
        public bool ClearEntryTeamModelPoint(int gameId) {
            return base.Channel.ClearEntryTeamModelPoint(gameId);
        }
        
        public bool ClearGameInfo(int gameId) {
            return base.Channel.ClearGameInfo(gameId);
        }
        
        public bool ClearGameSpecInfo(string gameSpecName) {
            return base.Channel.ClearGameSpecInfo(gameSpecName);
        }
        
        public GameSpecInfo FindGameSpec(string gameSpecName) {
            return base.Channel.FindGameSpec(gameSpecName);
        }
        
        public bool RegistGameSpec(out int gameSpecId, string gameSpecName, string Memo) {
            return base.Channel.RegistGameSpec(out gameSpecId, gameSpecName, Memo);
        }
        
        public bool ClearBonusSpecs(string gameSpecName, CourseName courseName) {
            return base.Channel.ClearBonusSpecs(gameSpecName, courseName);
        }
        
        public bool UpdaetGameSpecInfo(int gameSpecId, string name, string memo) {
            return base.Channel.UpdaetGameSpecInfo(gameSpecId, name, memo);
        }
        
        public bool AppendBonusSpec(out int clearOrder, out int bonusSpecId, int gameSpecId, CourseName courseName, string name, string shortName, string specification, int point) {
            return base.Channel.AppendBonusSpec(out clearOrder, out bonusSpecId, gameSpecId, courseName, name, shortName, specification, point);
        }
        
        public bool GetGameCourseBonusSpecInfo(out BonusSpecInfo[] infos, int gameSpecId, CourseName courseName) {
            return base.Channel.GetGameCourseBonusSpecInfo(out infos, gameSpecId, courseName);
        }
        
        public bool GetContestById(out int year, out string name, out string memo, int contestId) {
            return base.Channel.GetContestById(out year, out name, out memo, contestId);
        }
        
        public bool LoadGameSpec(string specName, string definition) {
            return base.Channel.LoadGameSpec(specName, definition);
        }
        
        public bool LoadTeamInfo(string contestName, string definition) {
            return base.Channel.LoadTeamInfo(contestName, definition);
        }
        
        public bool GetTurnInfoOfTeam(out int entryTeamId, out int turnNo, out CourseName course, int gameId, string teamExId, long teamRegId, int roundNo) {
            return base.Channel.GetTurnInfoOfTeam(out entryTeamId, out turnNo, out course, gameId, teamExId, teamRegId, roundNo);
        }
        
        public bool LoadContestInfo(string definition) {
            return base.Channel.LoadContestInfo(definition);
        }
        
        public bool MoveCurrentTurnToFollow(int roundId, bool isLast) {
            return base.Channel.MoveCurrentTurnToFollow(roundId, isLast);
        }
        
        public bool GetTeamTotalResults(out TeamTotalResult[] results, int gameId) {
            return base.Channel.GetTeamTotalResults(out results, gameId);
        }
        
        public bool GetContestInfo(out ContestInfo[] infos) {
            return base.Channel.GetContestInfo(out infos);
        }
        
        public bool GetAreaInfo(out AreaInfo[] infos, int contestid) {
            return base.Channel.GetAreaInfo(out infos, contestid);
        }
        
        public bool GetGameInfo(out GameInfo[] infos, int contestId) {
            return base.Channel.GetGameInfo(out infos, contestId);
        }
        
        public bool GetBonusSpecInfo(out BonusSpecInfo[] infos, int gameId, CourseName course) {
            return base.Channel.GetBonusSpecInfo(out infos, gameId, course);
        }
        
        public bool GetCurrentRound(out int roundNo, out int roundId, int gameId) {
            return base.Channel.GetCurrentRound(out roundNo, out roundId, gameId);
        }
        
        public bool GetTurnInfo(out int turnNo, out int turnId, out int inCourseRunnerId, out int outCourseRunnerId, int currentRoundId) {
            return base.Channel.GetTurnInfo(out turnNo, out turnId, out inCourseRunnerId, out outCourseRunnerId, currentRoundId);
        }
        
        public bool StartRound(out int roundId, int gameId, int roundNo) {
            return base.Channel.StartRound(out roundId, gameId, roundNo);
        }
        
        public bool ContinueRound(out int roundId, int gameId) {
            return base.Channel.ContinueRound(out roundId, gameId);
        }
        
        public bool EndRound(int currentRoundId) {
            return base.Channel.EndRound(currentRoundId);
        }
        
        public bool RollbackTurn(int currentRoundId) {
            return base.Channel.RollbackTurn(currentRoundId);
        }
        
        public bool NotifyRaceResult(out int point, int turnId, int currentRunnerId, RunnerStatus status, int runTime, int[] bonusClearResult) {
            return base.Channel.NotifyRaceResult(out point, turnId, currentRunnerId, status, runTime, bonusClearResult);
        }
        
        public bool NotifyObstructed(int turnId, int currentRunnerId, bool retryNow) {
            return base.Channel.NotifyObstructed(turnId, currentRunnerId, retryNow);
        }
        
        public bool GetTeamInfoByEntryTeam(out TeamInfo teamInfo, int entryTeamId) {
            return base.Channel.GetTeamInfoByEntryTeam(out teamInfo, entryTeamId);
        }
        
        public bool GetEntryTeamInfo(out TeamInfo[] temaInfos, int gameId) {
            return base.Channel.GetEntryTeamInfo(out temaInfos, gameId);
        }
        
        public bool GetGameSpecInfo(out GameSpecInfo[] gameSpecInfos) {
            return base.Channel.GetGameSpecInfo(out gameSpecInfos);
        }
        
        public bool GetRaceOrder(out TurnInfo[] turnInfos, int gameId, int roundNo) {
            return base.Channel.GetRaceOrder(out turnInfos, gameId, roundNo);
        }
        
        public bool GetTeamRaceResult(out RunnerStatus status, out System.Nullable<int> runTime, out System.Nullable<int> runPoint, out string[] bonusResults, int turnID, int entryTeamId) {
            return base.Channel.GetTeamRaceResult(out status, out runTime, out runPoint, out bonusResults, turnID, entryTeamId);
        }
        
        public bool UpdateTeamRaceResult(out System.Nullable<int> runPoint, int turnID, int entryTeamId, RunnerStatus status, System.Nullable<int> runTime, string[] bonusResults) {
            return base.Channel.UpdateTeamRaceResult(out runPoint, turnID, entryTeamId, status, runTime, bonusResults);
        }
        
        public bool UpdateEntryTeamResultInfo(int entryTeamId, System.Nullable<int> modelPoint, System.Nullable<int> rank) {
            return base.Channel.UpdateEntryTeamResultInfo(entryTeamId, modelPoint, rank);
        }
        
        public bool UpdateEntryTeamModelPoint(int entryTeamId, int modelPoint) {
            return base.Channel.UpdateEntryTeamModelPoint(entryTeamId, modelPoint);
        }
        
        public bool GetEntryTeamResultInfos(out EntryTeamResultInfo[] results, int gameId, bool doCalc) {
            return base.Channel.GetEntryTeamResultInfos(out results, gameId, doCalc);
        }
        
        public bool RegistContest(out int contestId, string name, string memo, int year) {
            return base.Channel.RegistContest(out contestId, name, memo, year);
        }
        
        public bool RegistNewGame(out int gameId, int areaId, int gameSpecId, string gameName) {
            return base.Channel.RegistNewGame(out gameId, areaId, gameSpecId, gameName);
        }
        
        public bool ClearGameRound(int gameId) {
            return base.Channel.ClearGameRound(gameId);
        }
        
        public bool RegistTeam(out int teamId, int contestId, string areaName, string teamName, string categoryName, string Id, long regId) {
            return base.Channel.RegistTeam(out teamId, contestId, areaName, teamName, categoryName, Id, regId);
        }
        
        public bool RegistEntryTeam(out int entryTeamId, int gameId, int teamId, int bib, bool isExibition) {
            return base.Channel.RegistEntryTeam(out entryTeamId, gameId, teamId, bib, isExibition);
        }
        
        public bool RegistRound(out int roundId, int gameId, int roundNo) {
            return base.Channel.RegistRound(out roundId, gameId, roundNo);
        }
        
        public bool RegistRound2AllTurnsByAuto(out int round2Id, int gameId, int round1Id) {
            return base.Channel.RegistRound2AllTurnsByAuto(out round2Id, gameId, round1Id);
        }
    }
}
