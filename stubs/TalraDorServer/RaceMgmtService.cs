// Stand-in for the race management service: the operations that the workbook calls, working
// on data kept in memory; the ones it never calls throw NotSupportedException.
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using System.Xml.Linq;
using WelreBex.TalraDorRM;

namespace TalraDorServer
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, UseSynchronizationContext = false, IncludeExceptionDetailInFaults = true)]
    public class RaceMgmtService : ITalraDorRaceMgmt
    {
        private class Contest { public int Id, Year; public string Name, Memo; }
        private class Team { public int Id, ContestId; public long RegId; public string ExId, Name, Area, Division; }
        private class Spec { public int Id; public string Name, Memo; }
        private class Bonus { public int Id, SpecId, Point, ClearOrder; public CourseName Course; public string Name, ShortName, Specification; }
        private class Game { public int Id, ContestId, SpecId; public string Name, Area; public bool Fixed; }
        private class Entry { public int Id, GameId, TeamId, Bib; public bool Exhibition; public int? ModelPoint, Rank; }
        private class Round { public int Id, GameId, No; }
        private class Turn { public int Id, RoundId, No, InRunner, OutRunner; }
        private class Result { public int TurnId, EntryId; public RunnerStatus Status; public int? RunTime, RunPoint; public string[] Bonuses; }

        private readonly List<Contest> contests = new List<Contest>();
        private readonly List<Team> teams = new List<Team>();
        private readonly List<Spec> specs = new List<Spec>();
        private readonly List<Bonus> bonuses = new List<Bonus>();
        private readonly List<Game> games = new List<Game>();
        private readonly List<Entry> entries = new List<Entry>();
        private readonly List<Round> rounds = new List<Round>();
        private readonly List<Turn> turns = new List<Turn>();
        private readonly List<Result> results = new List<Result>();
        private int lastId;
        private int modelPointGameId = -1;

        private int NewId() => ++lastId;

        // Contests

        public bool RegistContest(out int contestId, string name, string memo, int year)
        {
            var contest = contests.FirstOrDefault(c => c.Name == name);
            if (contest == null)
            {
                contests.Add(contest = new Contest { Id = NewId(), Name = name });
            }
            contest.Memo = memo;
            contest.Year = year;
            contestId = contest.Id;
            return true;
        }

        public bool GetContestInfo(out ContestInfo[] infos)
        {
            infos = contests.Select(c => new ContestInfo { ContestId = c.Id, Name = c.Name }).ToArray();
            return true;
        }

        public bool GetContestById(out int year, out string name, out string memo, int contestId)
        {
            var contest = contests.FirstOrDefault(c => c.Id == contestId);
            year = contest?.Year ?? 0;
            name = contest?.Name;
            memo = contest?.Memo;
            return contest != null;
        }

        /// <summary>Contests/Contest[@Name][@Year]/Teams/Team[@Id][@Name][@Division].</summary>
        public bool LoadTeamInfo(string contestName, string definition)
        {
            var contestElement = XDocument.Parse(definition).Root.Elements("Contest")
                .FirstOrDefault(c => (string)c.Attribute("Name") == contestName);
            if (contestElement == null)
            {
                return false;
            }
            var contest = contests.FirstOrDefault(c => c.Name == contestName);
            if (contest == null)
            {
                int id;
                RegistContest(out id, contestName, "", (int?)contestElement.Attribute("Year") ?? 0);
                contest = contests.First(c => c.Id == id);
            }
            foreach (var t in contestElement.Elements("Teams").Elements("Team"))
            {
                long regId;
                int teamId;
                long.TryParse((string)t.Attribute("Id"), out regId);
                RegistTeam(out teamId, contest.Id, null, (string)t.Attribute("Name"), null, (string)t.Attribute("Id"), regId);
                teams.First(x => x.Id == teamId).Division = (string)t.Attribute("Division");
            }
            return true;
        }

        // Game specs

        /// <summary>Contests/GameSpecs/GameSpec[@Name][@Memo]/BonusSpec[@Course][@Name][@ShortName][@Specification][@Point].</summary>
        public bool LoadGameSpec(string specName, string definition)
        {
            var specElement = XDocument.Parse(definition).Root.Elements("GameSpecs").Elements("GameSpec")
                .FirstOrDefault(g => (string)g.Attribute("Name") == specName);
            if (specElement == null)
            {
                return false;
            }
            ClearGameSpecInfo(specName);
            int specId;
            RegistGameSpec(out specId, specName, (string)specElement.Attribute("Memo") ?? "");
            foreach (var b in specElement.Elements("BonusSpec"))
            {
                int clearOrder, bonusId;
                AppendBonusSpec(out clearOrder, out bonusId, specId,
                    (CourseName)Enum.Parse(typeof(CourseName), (string)b.Attribute("Course")),
                    (string)b.Attribute("Name"), (string)b.Attribute("ShortName"),
                    (string)b.Attribute("Specification"), (int)b.Attribute("Point"));
            }
            return true;
        }

        public bool GetGameSpecInfo(out GameSpecInfo[] gameSpecInfos)
        {
            gameSpecInfos = specs.Select(ToInfo).ToArray();
            return true;
        }

        public GameSpecInfo FindGameSpec(string gameSpecName)
        {
            var spec = specs.FirstOrDefault(s => s.Name == gameSpecName);
            return spec == null ? null : ToInfo(spec);
        }

        private static GameSpecInfo ToInfo(Spec s) => new GameSpecInfo { GameSpecId = s.Id, Name = s.Name, Memo = s.Memo };

        public bool RegistGameSpec(out int gameSpecId, string gameSpecName, string Memo)
        {
            var spec = specs.FirstOrDefault(s => s.Name == gameSpecName);
            if (spec == null)
            {
                specs.Add(spec = new Spec { Id = NewId(), Name = gameSpecName });
            }
            spec.Memo = Memo;
            gameSpecId = spec.Id;
            return true;
        }

        public bool UpdaetGameSpecInfo(int gameSpecId, string name, string memo)
        {
            var spec = specs.FirstOrDefault(s => s.Id == gameSpecId);
            if (spec == null)
            {
                return false;
            }
            spec.Name = name;
            spec.Memo = memo;
            return true;
        }

        public bool ClearGameSpecInfo(string gameSpecName)
        {
            var spec = specs.FirstOrDefault(s => s.Name == gameSpecName);
            if (spec == null)
            {
                return false;
            }
            bonuses.RemoveAll(b => b.SpecId == spec.Id);
            specs.Remove(spec);
            return true;
        }

        public bool ClearBonusSpecs(string gameSpecName, CourseName courseName)
        {
            var spec = specs.FirstOrDefault(s => s.Name == gameSpecName);
            if (spec == null)
            {
                return false;
            }
            bonuses.RemoveAll(b => b.SpecId == spec.Id && b.Course == courseName);
            return true;
        }

        public bool AppendBonusSpec(out int clearOrder, out int bonusSpecId, int gameSpecId, CourseName courseName, string name, string shortName, string specification, int point)
        {
            clearOrder = bonuses.Count(b => b.SpecId == gameSpecId && b.Course == courseName) + 1;
            bonusSpecId = NewId();
            if (specs.All(s => s.Id != gameSpecId))
            {
                bonusSpecId = -1;
                return false;
            }
            bonuses.Add(new Bonus
            {
                Id = bonusSpecId, SpecId = gameSpecId, Course = courseName, Name = name, ShortName = shortName,
                Specification = specification, Point = point, ClearOrder = clearOrder
            });
            return true;
        }

        public bool GetGameCourseBonusSpecInfo(out BonusSpecInfo[] infos, int gameSpecId, CourseName courseName)
        {
            infos = bonuses.Where(b => b.SpecId == gameSpecId && b.Course == courseName).OrderBy(b => b.ClearOrder)
                .Select(b => new BonusSpecInfo
                {
                    BonusSpecId = b.Id, Name = b.Name, ShortName = b.ShortName, Specification = b.Specification,
                    Point = b.Point, ClearOrder = b.ClearOrder
                }).ToArray();
            return true;
        }

        // Games, teams and entries

        public bool GetGameInfo(out GameInfo[] infos, int contestId)
        {
            infos = games.Where(g => g.ContestId == contestId)
                .Select(g => new GameInfo { GameId = g.Id, Name = g.Name, AreaName = g.Area }).ToArray();
            return true;
        }

        /// <summary>areaId: its only caller sends the contest id.</summary>
        public bool RegistNewGame(out int gameId, int areaId, int gameSpecId, string gameName)
        {
            gameId = -1;
            if (contests.All(c => c.Id != areaId) || specs.All(s => s.Id != gameSpecId))
            {
                return false;
            }
            gameId = NewId();
            games.Add(new Game { Id = gameId, ContestId = areaId, SpecId = gameSpecId, Name = gameName });
            return true;
        }

        public bool ClearGameRound(int gameId)
        {
            var roundIds = rounds.Where(r => r.GameId == gameId).Select(r => r.Id).ToList();
            var turnIds = turns.Where(t => roundIds.Contains(t.RoundId)).Select(t => t.Id).ToList();
            results.RemoveAll(r => turnIds.Contains(r.TurnId));
            turns.RemoveAll(t => turnIds.Contains(t.Id));
            rounds.RemoveAll(r => r.GameId == gameId);
            return true;
        }

        public bool ClearGameInfo(int gameId)
        {
            ClearGameRound(gameId);
            entries.RemoveAll(e => e.GameId == gameId);
            return games.Any(g => g.Id == gameId);
        }

        public bool FixTurnRunner(int gameId)
        {
            var game = games.FirstOrDefault(g => g.Id == gameId);
            if (game == null)
            {
                return false;
            }
            game.Fixed = true;
            return true;
        }

        public bool RegistTeam(out int teamId, int contestId, string areaName, string teamName, string categoryName, string Id, long regId)
        {
            var team = teams.FirstOrDefault(t => t.ContestId == contestId
                && ((Id != null && t.ExId == Id) || (regId >= 0 && t.RegId == regId)));
            if (team == null)
            {
                if (regId < 0)
                {
                    regId = teams.Select(t => t.RegId).DefaultIfEmpty(0).Max() + 1;
                }
                teams.Add(team = new Team { Id = NewId(), ContestId = contestId, ExId = Id ?? regId.ToString(), RegId = regId });
            }
            team.Name = teamName;
            team.Area = areaName ?? team.Area;
            teamId = team.Id;
            return contests.Any(c => c.Id == contestId);
        }

        public bool RegistEntryTeam(out int entryTeamId, int gameId, int teamId, int bib, bool isExibition)
        {
            entryTeamId = -1;
            var game = games.FirstOrDefault(g => g.Id == gameId);
            var team = teams.FirstOrDefault(t => t.Id == teamId);
            if (game == null || team == null)
            {
                return false;
            }
            var entry = entries.FirstOrDefault(e => e.GameId == gameId && e.TeamId == teamId);
            if (entry == null)
            {
                entries.Add(entry = new Entry { Id = NewId(), GameId = gameId, TeamId = teamId });
            }
            entry.Bib = bib;
            entry.Exhibition = isExibition;
            game.Area = game.Area ?? team.Area;
            entryTeamId = entry.Id;
            return true;
        }

        public bool GetEntryTeamInfo(out TeamInfo[] temaInfos, int gameId)
        {
            temaInfos = entries.Where(e => e.GameId == gameId).OrderBy(e => e.Bib).Select(e =>
            {
                var team = teams.First(t => t.Id == e.TeamId);
                return new TeamInfo { EntryTeamId = e.Id, Bib = e.Bib, Name = team.Name, Id = team.ExId, RegId = team.RegId };
            }).ToArray();
            return true;
        }

        public bool GetTurnInfoOfTeam(out int entryTeamId, out int turnNo, out CourseName course, int gameId, string teamExId, long teamRegId, int roundNo)
        {
            entryTeamId = -1;
            turnNo = -1;
            course = CourseName.IN;
            var entry = entries.Where(e => e.GameId == gameId).FirstOrDefault(e =>
                teams.Any(t => t.Id == e.TeamId && (t.ExId == teamExId || t.RegId == teamRegId)));
            var turn = entry == null ? null : RoundTurns(gameId, roundNo)
                .FirstOrDefault(t => t.InRunner == entry.Id || t.OutRunner == entry.Id);
            if (turn == null)
            {
                return false;
            }
            entryTeamId = entry.Id;
            turnNo = turn.No;
            course = turn.InRunner == entry.Id ? CourseName.IN : CourseName.OUT;
            return true;
        }

        // Rounds and turns

        private IEnumerable<Turn> RoundTurns(int gameId, int roundNo)
        {
            var round = rounds.FirstOrDefault(r => r.GameId == gameId && r.No == roundNo);
            return round == null ? Enumerable.Empty<Turn>() : turns.Where(t => t.RoundId == round.Id).OrderBy(t => t.No);
        }

        public bool RegistRound(out int roundId, int gameId, int roundNo)
        {
            roundId = -1;
            if (games.All(g => g.Id != gameId))
            {
                return false;
            }
            roundId = NewId();
            rounds.Add(new Round { Id = roundId, GameId = gameId, No = roundNo });
            return true;
        }

        /// <summary>Turn numbers run 1.. in call order; -1 means no runner on that course.</summary>
        public bool RegistTurn(out int turnId, int roundId, int inCourseRunnerId, int outCourseRunnerId)
        {
            turnId = -1;
            if (rounds.All(r => r.Id != roundId))
            {
                return false;
            }
            turnId = NewId();
            turns.Add(new Turn
            {
                Id = turnId, RoundId = roundId, No = turns.Count(t => t.RoundId == roundId) + 1,
                InRunner = inCourseRunnerId, OutRunner = outCourseRunnerId
            });
            return true;
        }

        /// <summary>Round 2 runs the turns of round 1 with the courses swapped.</summary>
        public bool RegistRound2AllTurnsByAuto(out int round2Id, int gameId, int round1Id)
        {
            round2Id = -1;
            if (rounds.All(r => r.Id != round1Id || r.GameId != gameId) || !RegistRound(out round2Id, gameId, 2))
            {
                return false;
            }
            foreach (var turn in turns.Where(t => t.RoundId == round1Id).OrderBy(t => t.No).ToList())
            {
                int turnId;
                RegistTurn(out turnId, round2Id, turn.OutRunner, turn.InRunner);
            }
            return true;
        }

        public bool GetRaceOrder(out TurnInfo[] turnInfos, int gameId, int roundNo)
        {
            turnInfos = RoundTurns(gameId, roundNo).Select(t => new TurnInfo
            {
                TurnId = t.Id, No = t.No, InCourseRunnerId = t.InRunner, OutCourseRunnerId = t.OutRunner
            }).ToArray();
            return true;
        }

        // Results

        public bool GetTeamRaceResult(out RunnerStatus status, out int? runTime, out int? runPoint, out string[] bonusResults, int turnID, int entryTeamId)
        {
            var result = results.FirstOrDefault(r => r.TurnId == turnID && r.EntryId == entryTeamId);
            status = result?.Status ?? RunnerStatus.UNKNOWN;
            runTime = result?.RunTime;
            runPoint = result?.RunPoint;
            bonusResults = result?.Bonuses;
            return result != null;
        }

        /// <summary>The run point is the run time less the points of the cleared bonuses of the runner's course.</summary>
        public bool UpdateTeamRaceResult(out int? runPoint, int turnID, int entryTeamId, RunnerStatus status, int? runTime, string[] bonusResults)
        {
            runPoint = null;
            var turn = turns.FirstOrDefault(t => t.Id == turnID && (t.InRunner == entryTeamId || t.OutRunner == entryTeamId));
            if (turn == null)
            {
                return false;
            }
            var course = turn.InRunner == entryTeamId ? CourseName.IN : CourseName.OUT;
            var specId = games.First(g => g.Id == entries.First(e => e.Id == entryTeamId).GameId).SpecId;
            bonusResults = bonusResults ?? new string[0];
            if (runTime.HasValue)
            {
                runPoint = runTime - bonuses.Where(b => b.SpecId == specId && b.Course == course && bonusResults.Contains(b.ShortName))
                    .Sum(b => b.Point);
            }
            results.RemoveAll(r => r.TurnId == turnID && r.EntryId == entryTeamId);
            results.Add(new Result
            {
                TurnId = turnID, EntryId = entryTeamId, Status = status, RunTime = runTime, RunPoint = runPoint, Bonuses = bonusResults
            });
            return true;
        }

        private int? TotalRunPoint(Entry entry, int? roundNo)
        {
            var points = results.Where(r => r.EntryId == entry.Id && r.RunPoint.HasValue && (roundNo == null
                || turns.Any(t => t.Id == r.TurnId && rounds.Any(x => x.Id == t.RoundId && x.No == roundNo))))
                .Select(r => r.RunPoint.Value).ToList();
            return points.Count == 0 ? (int?)null : points.Sum();
        }

        /// <summary>The total point is the total run point; with doCalc the ranks follow it, lower first, exhibitions unranked.</summary>
        public bool GetEntryTeamResultInfos(out EntryTeamResultInfo[] results, int gameId, bool doCalc)
        {
            results = entries.Where(e => e.GameId == gameId).OrderBy(e => e.Bib).Select(e =>
            {
                var team = teams.First(t => t.Id == e.TeamId);
                return new EntryTeamResultInfo
                {
                    EntryTeamId = e.Id, Bib = e.Bib, TeamRegId = team.RegId, TeamName = team.Name, ModelPoint = e.ModelPoint,
                    TotalRunPoint = TotalRunPoint(e, null), TotalPoint = TotalRunPoint(e, null), Rank = e.Rank
                };
            }).ToArray();
            if (doCalc)
            {
                var ranked = results.Where(r => r.TotalPoint.HasValue && !entries.First(e => e.Id == r.EntryTeamId).Exhibition).ToList();
                foreach (var r in results)
                {
                    r.Rank = ranked.Contains(r) ? ranked.Count(x => x.TotalPoint < r.TotalPoint) + 1 : 0;
                }
            }
            return true;
        }

        public bool UpdateEntryTeamResultInfo(int entryTeamId, int? modelPoint, int? rank)
        {
            var entry = entries.FirstOrDefault(e => e.Id == entryTeamId);
            if (entry == null)
            {
                return false;
            }
            entry.ModelPoint = modelPoint;
            entry.Rank = rank;
            return true;
        }

        public bool ClearEntryTeamModelPoint(int gameId)
        {
            modelPointGameId = gameId;
            entries.Where(e => e.GameId == gameId).ToList().ForEach(e => e.ModelPoint = null);
            return true;
        }

        /// <summary>entryTeamId: its only caller sends the team registration id; the game is the one last cleared.</summary>
        public bool UpdateEntryTeamModelPoint(int entryTeamId, int modelPoint)
        {
            var entry = entries.FirstOrDefault(e => e.GameId == modelPointGameId
                && teams.Any(t => t.Id == e.TeamId && t.RegId == entryTeamId));
            if (entry == null)
            {
                return false;
            }
            entry.ModelPoint = modelPoint;
            return true;
        }

        public bool GetTeamTotalResults(out TeamTotalResult[] results, int gameId)
        {
            results = entries.Where(e => e.GameId == gameId).OrderBy(e => e.Bib).Select(e => new TeamTotalResult
            {
                Bib = e.Bib, TeamName = teams.First(t => t.Id == e.TeamId).Name, Round1RunPoint = TotalRunPoint(e, 1),
                Round2RunPoint = TotalRunPoint(e, 2), TotalRunPoint = TotalRunPoint(e, null)
            }).ToArray();
            return true;
        }

        // Not called by the workbook.

        public bool LoadContestInfo(string definition) { throw new NotSupportedException(); }
        public bool MoveCurrentTurnToFollow(int roundId, bool isLast) { throw new NotSupportedException(); }
        public bool GetAreaInfo(out AreaInfo[] infos, int contestid) { throw new NotSupportedException(); }
        public bool GetBonusSpecInfo(out BonusSpecInfo[] infos, int gameId, CourseName course) { throw new NotSupportedException(); }
        public bool GetCurrentRound(out int roundNo, out int roundId, int gameId) { throw new NotSupportedException(); }
        public bool GetTurnInfo(out int turnNo, out int turnId, out int inCourseRunnerId, out int outCourseRunnerId, int currentRoundId) { throw new NotSupportedException(); }
        public bool StartRound(out int roundId, int gameId, int roundNo) { throw new NotSupportedException(); }
        public bool ContinueRound(out int roundId, int gameId) { throw new NotSupportedException(); }
        public bool EndRound(int currentRoundId) { throw new NotSupportedException(); }
        public bool RollbackTurn(int currentRoundId) { throw new NotSupportedException(); }
        public bool NotifyRaceResult(out int point, int turnId, int currentRunnerId, RunnerStatus status, int runTime, int[] bonusClearResult) { throw new NotSupportedException(); }
        public bool NotifyObstructed(int turnId, int currentRunnerId, bool retryNow) { throw new NotSupportedException(); }
        public bool GetTeamInfoByEntryTeam(out TeamInfo teamInfo, int entryTeamId) { throw new NotSupportedException(); }
    }
}
