using System.Collections.Generic;

namespace MsxMiniManager
{
    /// <summary>
    /// One game or folder entry of a gamelist.xml, with the paths used to copy it onto the Mini.
    /// </summary>
    public class MsxMiniGame
    {
        public string Name { get; set; }
        public string Description { get; set; }
        public string Image { get; set; }
        public string Releasedate { get; set; }
        public string Genre { get; set; }
        public string Developer { get; set; }
        public string Publisher { get; set; }
        public string Players { get; set; }
        public string Rating { get; set; }
        public string Path { get; set; }
        public string playcount { get; set; }
        public string lastplayed { get; set; }
        public string favorite { get; set; }

        /// <summary>
        /// The AllGames key of the list the game is shown in, such as "MSX2 MSX ROM".
        /// </summary>
        public string GameMachineType { get; set; }
        public ComputerType Computertype { get; set; }

        public string CopyImageFromPath { get; set; }
        public string CopyImageToPath { get; set; }
        public string CopyGameFromPath { get; set; }
        public string CopyGameToPath { get; set; }
        public string GameListPath { get; set; }

        /// <summary>
        /// The disk files of a multi-disk game, in the order the m3u lists them.
        /// </summary>
        public List<string> Multidisks { get; set; }

        /// <summary>
        /// The list boxes and the search grid show a game by its name.
        /// </summary>
        public override string ToString()
        {
            return Name;
        }
    }
}
