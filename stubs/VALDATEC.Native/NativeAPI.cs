// Stand-in for the native phone layer (a device: dialogs, share sheet, browser, Game Center /
// Google Play Games), which is not rebuilt here. What the phone would show or send prints as one
// line with the member's name and its arguments. Leaderboards keep the one player's best scores.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace VALDATEC.Native
{
    public class NativeAPI
    {
        private static NativeAPI instance = null;
        public static NativeAPI Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new NativeAPI();
                }
                return instance;
            }
        }
        /// <summary>
        /// Invoked by the engine's part when the user answers a dialog or closes a message.
        /// </summary>
        public Action<EnumConfigs.DialogResultCode> OnDialogComplete;
        public Action OnMessageComplete;

        private Dictionary<EnumConfigs.LeaderBoardCode, long> listBestScore = new Dictionary<EnumConfigs.LeaderBoardCode, long>();

        public void Init()
        {
            Show("Init");
        }
        public void OpenUrl(string url)
        {
            Show("OpenUrl url:" + url);
        }
        public void GameServiceShowUI()
        {
            Show("GameServiceShowUI");
        }
        public void AchievementsReset()
        {
            Show("AchievementsReset");
        }
        public void AchievementsIncrement(EnumConfigs.AchievementCode acCode, int steps)
        {
            Show("AchievementsIncrement acCode:" + acCode + ", steps:" + steps);
        }
        public void LeaderBoardsSubmitScore(EnumConfigs.LeaderBoardCode lbCode, long hiScore)
        {
            Show("LeaderBoardsSubmitScore lbCode:" + lbCode + ", hiScore:" + hiScore);
            if (!listBestScore.ContainsKey(lbCode) || hiScore > listBestScore[lbCode])
            {
                listBestScore[lbCode] = hiScore;
            }
        }
        /// <summary>
        /// The best score submitted on that board, 0 before any.
        /// </summary>
        public long LeaderBoardsGetCurrentPlayerScore(EnumConfigs.LeaderBoardCode lbCode)
        {
            long score;
            return listBestScore.TryGetValue(lbCode, out score) ? score : 0;
        }
        /// <summary>
        /// This stand-in has one player: first once it has a score on that board, else unranked (0).
        /// </summary>
        public int LeaderBoardsGetCurrentPlayerRank(EnumConfigs.LeaderBoardCode lbCode)
        {
            return listBestScore.ContainsKey(lbCode) ? 1 : 0;
        }
        public void NativeShare(string title, string message)
        {
            Show("NativeShare title:" + title + ", message:" + message);
        }
        public void NativeShareScreenshot(string title, string message)
        {
            Show("NativeShareScreenshot title:" + title + ", message:" + message);
        }
        public void TwitterShare(string title, Texture2D tex)
        {
            Show("TwitterShare title:" + title + ", tex:" + (tex == null ? "null" : tex.name));
        }
        public void TwitterShareScreenshot(string title)
        {
            Show("TwitterShareScreenshot title:" + title);
        }
        public void FacebookShare(string title, Texture2D tex)
        {
            Show("FacebookShare title:" + title + ", tex:" + (tex == null ? "null" : tex.name));
        }
        public void FacebookShareScreenshot(string title)
        {
            Show("FacebookShareScreenshot title:" + title);
        }
        public void ShowPreloader(string title, string message)
        {
            Show("ShowPreloader title:" + title + ", message:" + message);
        }
        public void HidePreloader()
        {
            Show("HidePreloader");
        }
        public void ShowMobileNativeDialog(string title, string message)
        {
            Show("ShowMobileNativeDialog title:" + title + ", message:" + message);
        }
        public void ShowMobileNativeMessage(string title, string message)
        {
            Show("ShowMobileNativeMessage title:" + title + ", message:" + message);
        }
        public void ShowNotificationPopups(string title, string message)
        {
            Show("ShowNotificationPopups title:" + title + ", message:" + message);
        }
        private void Show(string line)
        {
            Console.WriteLine("NativeAPI " + line);
        }
    }
}
