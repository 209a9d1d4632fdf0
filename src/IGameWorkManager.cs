/*
 * Contract for holding a list of GameWork items, exposing the current one and a working flag, and
 * adding, clearing, pausing, resuming or cancelling work by game id, with the behavior left to
 * implementations.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Fenberia.Data.Models.Games;

namespace Fenberia.Data
{
    public interface IGameWorkManager
    {
        IList<GameWork> GameWorks { get; }
        GameWork CurrentGameWork { get; }
        bool IsWorking { get; }
        void AddGameWork(GameWork addItem, bool needRemoveExistGameWork = false, bool forceAdd = false);
        void ClearAll(string gameId = null);
        Task ResumeGameWorkAsync(string gameId);
        Task PauseGameWorkAsync(string gameId, bool forcePause = false);
        Task CancelGameWorkAsync(string gameId, bool forceCancel = false);
    }
}
