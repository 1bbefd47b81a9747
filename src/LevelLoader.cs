/*
 * Holds one shared list of strings named exts, which starts out empty and belongs to no single
 * instance.
 */
using System.Collections.Generic;

namespace SYSAZA {
    public class LevelLoader {
        public static List<string> exts = new List<string>();
    }
}
