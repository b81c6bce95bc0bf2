/*
 * Holds a game's name, numeric id and its pair of keys, all set once by the constructor and
 * read-only from outside.
 */
namespace GameAnalyticsSDK
{
    public class Game
    {
        public Game(string name, int id, string gameKey, string secretKey)
        {
            this.Name = name;
            this.ID = id;

            this.GameKey = gameKey;
            this.SecretKey = secretKey;
        }

        public string Name { get; private set; }

        public int ID { get; private set; }

        public string GameKey { get; private set; }

        public string SecretKey { get; private set; }
    }
}
