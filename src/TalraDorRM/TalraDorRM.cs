namespace WelreBex.TalraDorRM {
    /// <summary>
    /// http://schemas.datacontract.org/2004/07/TalraDorTrackingSystemServer で定義されている CourseName に対するクライアント プロキシを表します。
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="CourseName", Namespace="http://schemas.datacontract.org/2004/07/TalraDorTrackingSystemServer")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public enum CourseName : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        IN = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        OUT = 1,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="TalraDorRM.ITalraDorRaceMgmt")]
    public interface ITalraDorRaceMgmt {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITalraDorRaceMgmt/RegistTurn", ReplyAction="http://tempuri.org/ITalraDorRaceMgmt/RegistTurnResponse")]
        bool RegistTurn(out int turnId, int roundId, int inCourseRunnerId, int outCourseRunnerId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITalraDorRaceMgmt/FixTurnRunner", ReplyAction="http://tempuri.org/ITalraDorRaceMgmt/FixTurnRunnerResponse")]
        bool FixTurnRunner(int gameId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITalraDorRaceMgmt/ClearEntryTeamModelPoint", ReplyAction="http://tempuri.org/ITalraDorRaceMgmt/ClearEntryTeamModelPointResponse")]
        bool ClearEntryTeamModelPoint(int gameId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITalraDorRaceMgmt/ClearGameInfo", ReplyAction="http://tempuri.org/ITalraDorRaceMgmt/ClearGameInfoResponse")]
        bool ClearGameInfo(int gameId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITalraDorRaceMgmt/ClearGameSpecInfo", ReplyAction="http://tempuri.org/ITalraDorRaceMgmt/ClearGameSpecInfoResponse")]
        bool ClearGameSpecInfo(string gameSpecName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITalraDorRaceMgmt/FindGameSpec", ReplyAction="http://tempuri.org/ITalraDorRaceMgmt/FindGameSpecResponse")]
        WelreBex.TalraDorRM.GameSpecInfo FindGameSpec(string gameSpecName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITalraDorRaceMgmt/RegistGameSpec", ReplyAction="http://tempuri.org/ITalraDorRaceMgmt/RegistGameSpecResponse")]
        bool RegistGameSpec(out int gameSpecId, string gameSpecName, string Memo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITalraDorRaceMgmt/ClearBonusSpecs", ReplyAction="http://tempuri.org/ITalraDorRaceMgmt/ClearBonusSpecsResponse")]
        bool ClearBonusSpecs(string gameSpecName, WelreBex.TalraDorRM.CourseName courseName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITalraDorRaceMgmt/UpdaetGameSpecInfo", ReplyAction="http://tempuri.org/ITalraDorRaceMgmt/UpdaetGameSpecInfoResponse")]
        bool UpdaetGameSpecInfo(int gameSpecId, string name, string memo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITalraDorRaceMgmt/AppendBonusSpec", ReplyAction="http://tempuri.org/ITalraDorRaceMgmt/AppendBonusSpecResponse")]
        bool AppendBonusSpec(out int clearOrder, out int bonusSpecId, int gameSpecId, WelreBex.TalraDorRM.CourseName courseName, string name, string shortName, string specification, int point);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITalraDorRaceMgmt/GetGameCourseBonusSpecInfo", ReplyAction="http://tempuri.org/ITalraDorRaceMgmt/GetGameCourseBonusSpecInfoResponse")]
        bool GetGameCourseBonusSpecInfo(out WelreBex.TalraDorRM.BonusSpecInfo[] infos, int gameSpecId, WelreBex.TalraDorRM.CourseName courseName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITalraDorRaceMgmt/GetContestById", ReplyAction="http://tempuri.org/ITalraDorRaceMgmt/GetContestByIdResponse")]
        bool GetContestById(out int year, out string name, out string memo, int contestId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITalraDorRaceMgmt/LoadGameSpec", ReplyAction="http://tempuri.org/ITalraDorRaceMgmt/LoadGameSpecResponse")]
        bool LoadGameSpec(string specName, string definition);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITalraDorRaceMgmt/LoadTeamInfo", ReplyAction="http://tempuri.org/ITalraDorRaceMgmt/LoadTeamInfoResponse")]
        bool LoadTeamInfo(string contestName, string definition);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITalraDorRaceMgmt/GetTurnInfoOfTeam", ReplyAction="http://tempuri.org/ITalraDorRaceMgmt/GetTurnInfoOfTeamResponse")]
        bool GetTurnInfoOfTeam(out int entryTeamId, out int turnNo, out WelreBex.TalraDorRM.CourseName course, int gameId, string teamExId, long teamRegId, int roundNo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITalraDorRaceMgmt/LoadContestInfo", ReplyAction="http://tempuri.org/ITalraDorRaceMgmt/LoadContestInfoResponse")]
        bool LoadContestInfo(string definition);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITalraDorRaceMgmt/MoveCurrentTurnToFollow", ReplyAction="http://tempuri.org/ITalraDorRaceMgmt/MoveCurrentTurnToFollowResponse")]
        bool MoveCurrentTurnToFollow(int roundId, bool isLast);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITalraDorRaceMgmt/GetTeamTotalResults", ReplyAction="http://tempuri.org/ITalraDorRaceMgmt/GetTeamTotalResultsResponse")]
        bool GetTeamTotalResults(out WelreBex.TalraDorRM.TeamTotalResult[] results, int gameId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITalraDorRaceMgmt/GetContestInfo", ReplyAction="http://tempuri.org/ITalraDorRaceMgmt/GetContestInfoResponse")]
        bool GetContestInfo(out WelreBex.TalraDorRM.ContestInfo[] infos);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITalraDorRaceMgmt/GetAreaInfo", ReplyAction="http://tempuri.org/ITalraDorRaceMgmt/GetAreaInfoResponse")]
        bool GetAreaInfo(out WelreBex.TalraDorRM.AreaInfo[] infos, int contestid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITalraDorRaceMgmt/GetGameInfo", ReplyAction="http://tempuri.org/ITalraDorRaceMgmt/GetGameInfoResponse")]
        bool GetGameInfo(out WelreBex.TalraDorRM.GameInfo[] infos, int contestId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITalraDorRaceMgmt/GetBonusSpecInfo", ReplyAction="http://tempuri.org/ITalraDorRaceMgmt/GetBonusSpecInfoResponse")]
        bool GetBonusSpecInfo(out WelreBex.TalraDorRM.BonusSpecInfo[] infos, int gameId, WelreBex.TalraDorRM.CourseName course);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITalraDorRaceMgmt/GetCurrentRound", ReplyAction="http://tempuri.org/ITalraDorRaceMgmt/GetCurrentRoundResponse")]
        bool GetCurrentRound(out int roundNo, out int roundId, int gameId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITalraDorRaceMgmt/GetTurnInfo", ReplyAction="http://tempuri.org/ITalraDorRaceMgmt/GetTurnInfoResponse")]
        bool GetTurnInfo(out int turnNo, out int turnId, out int inCourseRunnerId, out int outCourseRunnerId, int currentRoundId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITalraDorRaceMgmt/StartRound", ReplyAction="http://tempuri.org/ITalraDorRaceMgmt/StartRoundResponse")]
        bool StartRound(out int roundId, int gameId, int roundNo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITalraDorRaceMgmt/ContinueRound", ReplyAction="http://tempuri.org/ITalraDorRaceMgmt/ContinueRoundResponse")]
        bool ContinueRound(out int roundId, int gameId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITalraDorRaceMgmt/EndRound", ReplyAction="http://tempuri.org/ITalraDorRaceMgmt/EndRoundResponse")]
        bool EndRound(int currentRoundId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITalraDorRaceMgmt/RollbackTurn", ReplyAction="http://tempuri.org/ITalraDorRaceMgmt/RollbackTurnResponse")]
        bool RollbackTurn(int currentRoundId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITalraDorRaceMgmt/NotifyRaceResult", ReplyAction="http://tempuri.org/ITalraDorRaceMgmt/NotifyRaceResultResponse")]
        bool NotifyRaceResult(out int point, int turnId, int currentRunnerId, WelreBex.TalraDorRM.RunnerStatus status, int runTime, int[] bonusClearResult);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITalraDorRaceMgmt/NotifyObstructed", ReplyAction="http://tempuri.org/ITalraDorRaceMgmt/NotifyObstructedResponse")]
        bool NotifyObstructed(int turnId, int currentRunnerId, bool retryNow);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITalraDorRaceMgmt/GetTeamInfoByEntryTeam", ReplyAction="http://tempuri.org/ITalraDorRaceMgmt/GetTeamInfoByEntryTeamResponse")]
        bool GetTeamInfoByEntryTeam(out WelreBex.TalraDorRM.TeamInfo teamInfo, int entryTeamId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITalraDorRaceMgmt/GetEntryTeamInfo", ReplyAction="http://tempuri.org/ITalraDorRaceMgmt/GetEntryTeamInfoResponse")]
        bool GetEntryTeamInfo(out WelreBex.TalraDorRM.TeamInfo[] temaInfos, int gameId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITalraDorRaceMgmt/GetGameSpecInfo", ReplyAction="http://tempuri.org/ITalraDorRaceMgmt/GetGameSpecInfoResponse")]
        bool GetGameSpecInfo(out WelreBex.TalraDorRM.GameSpecInfo[] gameSpecInfos);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITalraDorRaceMgmt/GetRaceOrder", ReplyAction="http://tempuri.org/ITalraDorRaceMgmt/GetRaceOrderResponse")]
        bool GetRaceOrder(out WelreBex.TalraDorRM.TurnInfo[] turnInfos, int gameId, int roundNo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITalraDorRaceMgmt/GetTeamRaceResult", ReplyAction="http://tempuri.org/ITalraDorRaceMgmt/GetTeamRaceResultResponse")]
        bool GetTeamRaceResult(out WelreBex.TalraDorRM.RunnerStatus status, out System.Nullable<int> runTime, out System.Nullable<int> runPoint, out string[] bonusResults, int turnID, int entryTeamId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITalraDorRaceMgmt/UpdateTeamRaceResult", ReplyAction="http://tempuri.org/ITalraDorRaceMgmt/UpdateTeamRaceResultResponse")]
        bool UpdateTeamRaceResult(out System.Nullable<int> runPoint, int turnID, int entryTeamId, WelreBex.TalraDorRM.RunnerStatus status, System.Nullable<int> runTime, string[] bonusResults);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITalraDorRaceMgmt/UpdateEntryTeamResultInfo", ReplyAction="http://tempuri.org/ITalraDorRaceMgmt/UpdateEntryTeamResultInfoResponse")]
        bool UpdateEntryTeamResultInfo(int entryTeamId, System.Nullable<int> modelPoint, System.Nullable<int> rank);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITalraDorRaceMgmt/UpdateEntryTeamModelPoint", ReplyAction="http://tempuri.org/ITalraDorRaceMgmt/UpdateEntryTeamModelPointResponse")]
        bool UpdateEntryTeamModelPoint(int entryTeamId, int modelPoint);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITalraDorRaceMgmt/GetEntryTeamResultInfos", ReplyAction="http://tempuri.org/ITalraDorRaceMgmt/GetEntryTeamResultInfosResponse")]
        bool GetEntryTeamResultInfos(out WelreBex.TalraDorRM.EntryTeamResultInfo[] results, int gameId, bool doCalc);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITalraDorRaceMgmt/RegistContest", ReplyAction="http://tempuri.org/ITalraDorRaceMgmt/RegistContestResponse")]
        bool RegistContest(out int contestId, string name, string memo, int year);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITalraDorRaceMgmt/RegistNewGame", ReplyAction="http://tempuri.org/ITalraDorRaceMgmt/RegistNewGameResponse")]
        bool RegistNewGame(out int gameId, int areaId, int gameSpecId, string gameName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITalraDorRaceMgmt/ClearGameRound", ReplyAction="http://tempuri.org/ITalraDorRaceMgmt/ClearGameRoundResponse")]
        bool ClearGameRound(int gameId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITalraDorRaceMgmt/RegistTeam", ReplyAction="http://tempuri.org/ITalraDorRaceMgmt/RegistTeamResponse")]
        bool RegistTeam(out int teamId, int contestId, string areaName, string teamName, string categoryName, string Id, long regId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITalraDorRaceMgmt/RegistEntryTeam", ReplyAction="http://tempuri.org/ITalraDorRaceMgmt/RegistEntryTeamResponse")]
        bool RegistEntryTeam(out int entryTeamId, int gameId, int teamId, int bib, bool isExibition);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITalraDorRaceMgmt/RegistRound", ReplyAction="http://tempuri.org/ITalraDorRaceMgmt/RegistRoundResponse")]
        bool RegistRound(out int roundId, int gameId, int roundNo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITalraDorRaceMgmt/RegistRound2AllTurnsByAuto", ReplyAction="http://tempuri.org/ITalraDorRaceMgmt/RegistRound2AllTurnsByAutoResponse")]
        bool RegistRound2AllTurnsByAuto(out int round2Id, int gameId, int round1Id);
    }
}
