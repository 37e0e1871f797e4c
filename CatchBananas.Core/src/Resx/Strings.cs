/*
 * Holds the resource key names that AppResources looks up, with each field's value equal to its
 * own name.
 */
namespace CatchBananas.Core.Resx
{
    public static class Strings
    {
        /// <summary>
        /// Each value must match a key in the resource file, or ResourceManager.GetString returns
        /// null.
        /// </summary>
        public static string GameStartLayer_Tap_to_Go_Bananas_ = "GameStartLayer_Tap_to_Go_Bananas_";

        public static string GameOverLayer_Tap_to_Play_Again = "GameOverLayer_Tap_to_Play_Again";

        public static string GameOverLayer_ScoreTotalMessage = "GameOverLayer_ScoreTotalMessage";

        public static string App_Name = "App_Name";

        public static string ResourceFlowDirection = "ResourceFlowDirection";

        public static string ResourceLanguage = "ResourceLanguage";
    }
}
