/*
 * Bundles a list of MsxMiniGame entries with two strings, all stored by the constructor.
 */
using System;
using System.Collections.Generic;

namespace MsxMiniManager
{
    public class NewMsxMiniGame
    {
        public List<MsxMiniGame> Gamelist { get; set; }

        public String GameCopyPad { get; set; }
        public String GameListPad { get; set; }

        public NewMsxMiniGame(List<MsxMiniGame> _Gamelist, String _GameCopyPad, String _GameListPad)
        {
            // The list reference is kept as given, so the caller's later changes show through
            // Gamelist.
            Gamelist = _Gamelist;
            GameCopyPad = _GameCopyPad;
            GameListPad = _GameListPad;
    }
        
        
    }
}
