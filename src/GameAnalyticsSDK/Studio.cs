/*
 * Holds a studio's name, id and games, and builds name arrays for selection lists from a list of
 * studios or from one studio's games. Both builders append a growing run of spaces to each name,
 * and GetGameNames always puts a "-" placeholder first.
 */
using System.Collections.Generic;

namespace GameAnalyticsSDK
{
    public class Studio
    {
        public Studio(string name, string id, List<Game> games)
        {
            this.Name = name;
            this.ID = id;
            this.Games = games;
        }

        public string Name {get; private set;}

        public string ID {get; private set;}

        public List<Game> Games { get; private set; }

        /// <summary>
        /// A null list gives just "-"; with addFirstEmpty the names are shifted one slot behind a
        /// leading "-".
        /// </summary>
        public static string[] GetStudioNames(List<Studio> studios, bool addFirstEmpty = true)
        {
            if (studios == null)
            {
                return new string[] { "-" };
            }

            if (addFirstEmpty == true)
            {
                string[] studioNames = new string[studios.Count + 1];
                studioNames[0] = "-";
                string space = string.Empty;

                for (int index = 0; index < studios.Count; index++)
                {
                    // The i-th name gets i trailing spaces, so two studios both named "A" yield
                    // "A" and "A " as distinct strings.
                    studioNames[index + 1] = (studios[index].Name + space);
                    space += " ";
                }

                return studioNames;
            }
            else
            {
                string[] studioNames = new string[studios.Count];
                string space = string.Empty;

                for (int index = 0; index < studios.Count; index++)
                {
                    studioNames[index] = (studios[index].Name + space);
                    space += " ";
                }

                return studioNames;
            }
        }

        /// <summary>
        /// index must be a valid position in studios; a null list or a studio with null Games gives
        /// just "-".
        /// </summary>
        public static string[] GetGameNames(int index, List<Studio> studios)
        {
            if (studios == null || studios[index].Games == null)
            {
                return new string[] { "-" };
            }

            string[] gameNames = new string[studios[index].Games.Count + 1];
            gameNames[0] = "-";
            string space = string.Empty;

            for (int gameIndex = 0; gameIndex < studios[index].Games.Count; gameIndex++)
            {
                gameNames[gameIndex + 1] = (studios[index].Games[gameIndex].Name + space);
                space += " ";
            }

            return gameNames;
        }
    }
}
