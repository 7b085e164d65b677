/*
 * Pairs a single MsxMiniGame with a machine-type string, both set by the constructor and writable
 * afterwards.
 */
namespace MsxMiniManager
{
    public class SearchMsxMiniGame
    {
        public string GameMachineType { get; set; }

        public MsxMiniGame Gamelist { get; set; }

        public SearchMsxMiniGame(string _GamemachineType, MsxMiniGame _Gamelist)
        {
            GameMachineType = _GamemachineType;
            Gamelist = _Gamelist;
        }
        
        
    }
}
