/*
 * Holds champion and item lists; the constructor leaves both null.
 */
using System.Collections.Generic;

namespace LoLStudio2
{
    public class Database
    {
        public List<Champion> champions;
        public List<Item> items;

        public Database()
        {
        }

        
    }
}
