// Data generator: builds the device package (data/ = Application.dataPath) and the resource
// server's folder from plain sources, in the load mode the code itself selects on the hot path:
// the second line "000002000000" of every list turns the cipher off (chars 4-5 "02"), keeps hashed
// names (Md5.NeedMD5 is always set there), loads persistent-then-package (chars 6-7 "00" -> policy
// 5) and uses the base keys (chars 10-11 "00"). Names are hashed by the game's own
// Md5.ChangeFileNameToMd5; nothing is encrypted, nothing is decoded.
//
// Sources (edit these):
//   data/tables/<name>.txt      rows of exlfile/<name>.bytes, one row a line: field=value|field=value
//                               (field = the contract's property name; lists as a,b,c; \| and \n
//                               escape; # starts a comment). Serialized as CusProtobuf.<X>_Assemble
//                               with protobuf-net. A table with no file is written empty.
//   data/lua/<name>.txt         Lua scripts ("lua/<name>.txt"; lua_enter is the entry). They go to
//                               Resources/lua/<hash>.txt, where LoadLuaSyn reads the package copy.
//   data/package/<path>         any other package file by its plain relative path (bundles ...).
//   data/hot/<ver>/flags.txt    second line of a server version (default 000002000000)
//   data/hot/<ver>/tables, lua, package   that version's hot files, same forms as above; a hot
//                               table lists only the rows that change: each replaces the package
//                               row with the same first cell (id=...) or is added, and the whole
//                               merged table is the hot file
//   data/hot/<ver>/optional/<path>        that version's optional files
//   data/Resources/...          engine Resources items (Loading/* ...), used as they are.
// Outputs (generated, rewritten on every run):
//   data/assets/res/<hashed path>, data/assets/res/info.txt (version 1.0.0, every package file with
//   its MD5, Lua listed as lua/<hash>.txt), data/assets/res/opinfo.txt, data/Resources/lua/,
//   stubs/ResServer/www/<ver>/{flags.txt,hot/res/...,optional/res/...}.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using EVVONEX.Core;

namespace DataGen
{
    /// <summary>
    /// Entry point and every build step of the generator; all state lives in constants, the table
    /// map and the locals of Generate, and each run rebuilds every output from the sources in a
    /// fresh temporary stage.
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// First line of both info.txt and opinfo.txt in the package.
        /// </summary>
        public const string PackageVersion = "1.0.0";
        /// <summary>
        /// Second line of both package lists, and the flags.txt content of any hot version whose
        /// folder has no flags.txt of its own.
        /// </summary>
        public const string Flags = "000002000000";
        /// <summary>
        /// Key handed to Md5.ChangeFileNameToMd5 for every hashed name, package and hot alike, so a
        /// hot file gets the same hashed path as the package file with the same plain path.
        /// </summary>
        const string VersionKey = "00";

        // The 52 table files TableManager loads and the contract each is read as.
        static readonly string[,] TableTypes = new string[,]
        {
            {"textecont", "TextECont_Assemble"}, {"errecont", "ErrECont_Assemble"},
            {"imgidecont", "ImgIDECont_Assemble"}, {"uiaudioecont", "UIAudioECont_Assemble"},
            {"itemecont", "ItemECont_Assemble"}, {"charactorbaseinfoecont", "CharactorBaseInfoECont_Assemble"},
            {"charactorexpecont", "CharactorExpECont_Assemble"}, {"npcecont", "NpcECont_Assemble"},
            {"dupconfigecont", "DupConfigECont_Assemble"}, {"mountmodelecont", "MountModelECont_Assemble"},
            {"skilleffectecont", "SkillEffectECont_Assemble"}, {"skillsumecont", "SkillSumECont_Assemble"},
            {"autofightecont", "AutoFightECont_Assemble"}, {"monsterecont", "MonsterECont_Assemble"},
            {"attrregularecont", "AttrRegularECont_Assemble"}, {"modelinfoecont", "ModelInfoECont_Assemble"},
            {"constecont", "ConstECont_Assemble"}, {"buffecont", "BuffECont_Assemble"},
            {"followerbaseecont", "FollowerBaseECont_Assemble"}, {"followerstageecont", "FollowerStageECont_Assemble"},
            {"uifxecont", "UIFxECont_Assemble"}, {"footmarkfxecont", "FootMarkFxECont_Assemble"},
            {"scenefxecont", "SceneFxECont_Assemble"}, {"wingecont", "WingECont_Assemble"},
            {"expressionpropecont", "ExpressionPropECont_Assemble"}, {"guideconditionecont", "GuideConditionECont_Assemble"},
            {"titledetailecont", "TitleDetailECont_Assemble"}, {"funcecont", "FuncECont_Assemble"},
            {"createroleecont", "CreateRoleECont_Assemble"}, {"snareecont", "SnareECont_Assemble"},
            {"honorecont", "HonorECont_Assemble"}, {"mapunlockecont", "MapUnlockECont_Assemble"},
            {"graderangeecont", "GradeRangeECont_Assemble"}, {"collectecont", "CollectECont_Assemble"},
            {"pkruleecont", "PkRuleECont_Assemble"}, {"stroyecont", "StroyECont_Assemble"},
            {"belongingsecont", "BelongingsECont_Assemble"}, {"peaklvlecont", "PeakLvlECont_Assemble"},
            {"fowinglightecont", "FowingLightECont_Assemble"}, {"fantasyecont", "FantasyECont_Assemble"},
            {"robpropertyecont", "RobPropertyECont_Assemble"}, {"loadingecont", "LoadingECont_Assemble"},
            {"morphecont", "MorphECont_Assemble"}, {"morphskillecont", "MorphSkillECont_Assemble"},
            {"screenoffsetecont", "ScreenOffsetECont_Assemble"}, {"storyactionecont", "StoryActionECont_Assemble"},
            {"weddingcheerecont", "WeddingCheerECont_Assemble"}, {"nicknameecont", "NickNameECont_Assemble"},
            {"storydialogecont", "StoryDialogECont_Assemble"}, {"storyentityecont", "StoryEntityECont_Assemble"},
            {"babybaseecont", "BabyBaseECont_Assemble"}, {"babystageecont", "BabyStageECont_Assemble"},
        };

        /// <summary>
        /// Takes the repo root from the first argument, or searches upward for it; any failure ends
        /// the run with an exception, so the only return value is 0.
        /// </summary>
        public static int Main(string[] args)
        {
            string repo = args.Length > 0 ? args[0] : FindRepo();
            Generate(repo);
            return 0;
        }

        /// <summary>
        /// Walks from the current directory up through each parent; Path.GetDirectoryName returns
        /// null above the filesystem root, which ends the loop and leads to the exception.
        /// </summary>
        static string FindRepo()
        {
            for (string d = Directory.GetCurrentDirectory(); d != null; d = Path.GetDirectoryName(d))
            {
                if (Directory.Exists(Path.Combine(d, "data", "tables")) && Directory.Exists(Path.Combine(d, "src")))
                {
                    return d;
                }
            }
            throw new DirectoryNotFoundException("repo root (with data/tables and src) not found");
        }

        /// <summary>
        /// Builds every output in a uniquely named temporary stage and only then mirrors it into
        /// data/ and stubs/, so a source error thrown while building leaves the real output folders
        /// as they were.
        /// </summary>
        public static void Generate(string repo)
        {
            string data = Path.Combine(repo, "data");
            // The hashing switches are static, so their current values are saved here and put back
            // in the finally block even when a table or file throws.
            bool oldAES = AES.NeedAES, oldMD5 = Md5.NeedMD5;
            AES.NeedAES = false;
            Md5.NeedMD5 = true;
            try
            {
                // The package.
                string stage = Path.Combine(Path.GetTempPath(), "datagen-" + Guid.NewGuid().ToString("N"));
                // Package files and Lua go to separate stage folders because they sync to
                // different places: res to data/assets/res and lua to data/Resources/lua.
                string res = Path.Combine(stage, "res");
                string resLua = Path.Combine(stage, "lua");
                // The stage path is new for each run, so Reset here only creates the folders.
                Reset(res);
                Reset(resLua);
                // Collects (hashed path, MD5) pairs in write order: tables first, then Lua, then
                // package files; info.txt lists them in that order.
                var list = new List<KeyValuePair<string, string>>();
                // Every table in TableTypes is written, so a table without a source file still
                // appears in the package and its list as an empty serialized assemble.
                for (int i = 0; i < TableTypes.GetLength(0); i++)
                {
                    string name = TableTypes[i, 0];
                    byte[] bytes = SerializeTable(TableTypes[i, 1], Path.Combine(data, "tables", name + ".txt"));
                    // PathManager.ExcelPath supplies the plain relative path; Write hashes it and
                    // stores the bytes under the hashed name.
                    list.Add(Write(res, PathManager.ExcelPath(name), bytes));
                }
                AddLua(Path.Combine(data, "lua"), resLua, list);
                AddPackage(Path.Combine(data, "package"), res, list);
                File.WriteAllText(Path.Combine(res, "info.txt"), ListText(PackageVersion, Flags, list, false));
                // Given an empty list, opinfo.txt holds only the version and flags lines and the
                // "[op]" marker.
                File.WriteAllText(Path.Combine(res, "opinfo.txt"), ListText(PackageVersion, Flags, new List<KeyValuePair<string, string>>(), true));
                Console.WriteLine("package: " + list.Count + " files");

                // The resource server's folder.
                string www = Path.Combine(stage, "www");
                Reset(www);
                string hot = Path.Combine(data, "hot");
                if (Directory.Exists(hot))
                {
                    // Each subfolder of data/hot is one server version, named by its folder name,
                    // and yields www/<ver> with its own flags, hot and optional trees.
                    foreach (string verDir in Directory.GetDirectories(hot))
                    {
                        string ver = Path.GetFileName(verDir);
                        string outDir = Path.Combine(www, ver);
                        string hotRes = Path.Combine(outDir, "hot", "res");
                        Directory.CreateDirectory(hotRes);
                        // A present flags.txt is trimmed, so surrounding whitespace in the source
                        // does not reach the output, which always ends with exactly one newline.
                        string flags = File.Exists(Path.Combine(verDir, "flags.txt")) ? File.ReadAllText(Path.Combine(verDir, "flags.txt")).Trim() : Flags;
                        File.WriteAllText(Path.Combine(outDir, "flags.txt"), flags + "\n");
                        // Gathers this version's (hashed path, MD5) pairs; here they feed the
                        // count printed at the end of the loop.
                        var hotList = new List<KeyValuePair<string, string>>();
                        string tables = Path.Combine(verDir, "tables");
                        // Only tables with a file in this version's tables folder become hot
                        // files.
                        if (Directory.Exists(tables))
                        {
                            for (int i = 0; i < TableTypes.GetLength(0); i++)
                            {
                                string src = Path.Combine(tables, TableTypes[i, 0] + ".txt");
                                if (File.Exists(src))
                                {
                                    // SerializeTable reads rows from a path, so the merged rows
                                    // are written to a temporary file first and deleted once
                                    // serialized.
                                    string merged = Path.Combine(Path.GetTempPath(), "datagen-" + TableTypes[i, 0] + ".txt");
                                    File.WriteAllLines(merged, MergeRows(Path.Combine(data, "tables", TableTypes[i, 0] + ".txt"), src));
                                    // The hot table uses the same plain path, and so the same
                                    // hashed name, as its package copy.
                                    hotList.Add(Write(hotRes, PathManager.ExcelPath(TableTypes[i, 0]), SerializeTable(TableTypes[i, 1], merged)));
                                    File.Delete(merged);
                                }
                            }
                        }
                        // A hot Lua script is read from the persistent folder as res/lua/<hash>.txt.
                        string lua = Path.Combine(verDir, "lua");
                        if (Directory.Exists(lua))
                        {
                            // Ordinal sorting keeps the write order the same on every platform.
                            foreach (string f in Directory.GetFiles(lua, "*.txt").OrderBy(x => x, StringComparer.Ordinal))
                            {
                                // Unlike the package copy, which AddLua puts into Resources, a hot
                                // script is written into hot/res under its full hashed path.
                                hotList.Add(Write(hotRes, PathManager.GetLuaFile(Path.GetFileNameWithoutExtension(f)), File.ReadAllBytes(f)));
                            }
                        }
                        AddPackage(Path.Combine(verDir, "package"), hotRes, hotList);
                        // Optional files go into their own res tree beside hot; no list or count
                        // is kept for them.
                        AddPackage(Path.Combine(verDir, "optional"), Path.Combine(outDir, "optional", "res"), new List<KeyValuePair<string, string>>());
                        Console.WriteLine("server " + ver + ": " + hotList.Count + " hot files");
                    }
                }
                // Only changed files are written and stale ones removed, so that a game reading the
                // folders meanwhile never misses a file that stays.
                Sync(res, Path.Combine(data, "assets", "res"));
                Sync(resLua, Path.Combine(data, "Resources", "lua"));
                Sync(www, Path.Combine(repo, "stubs", "ResServer", "www"));
                // The stage is deleted only once all three syncs have finished.
                Directory.Delete(stage, true);
            }
            finally
            {
                // Restores the switches saved before the build, on success or failure alike.
                AES.NeedAES = oldAES;
                Md5.NeedMD5 = oldMD5;
            }
        }

        /// <summary>
        /// Leaves dir existing and empty, whether or not it existed before.
        /// </summary>
        static void Reset(string dir)
        {
            if (Directory.Exists(dir))
            {
                Directory.Delete(dir, true);
            }
            Directory.CreateDirectory(dir);
        }

        /// <summary>
        /// Makes the to folder mirror from: new or differing files are written, files absent from
        /// from are deleted, and folders left empty are removed; to itself always remains.
        /// </summary>
        static void Sync(string from, string to)
        {
            Directory.CreateDirectory(to);
            // Relative paths of all source files; any file under to whose relative path is not in
            // this set is stale.
            var keep = new HashSet<string>(StringComparer.Ordinal);
            foreach (string f in Directory.GetFiles(from, "*", SearchOption.AllDirectories))
            {
                string rel = Path.GetRelativePath(from, f);
                keep.Add(rel);
                string dst = Path.Combine(to, rel);
                byte[] bytes = File.ReadAllBytes(f);
                // Contents are compared byte for byte, so a file regenerated with identical bytes
                // is not rewritten and keeps its timestamp.
                if (!File.Exists(dst) || !File.ReadAllBytes(dst).AsSpan().SequenceEqual(bytes))
                {
                    Directory.CreateDirectory(Path.GetDirectoryName(dst));
                    File.WriteAllBytes(dst, bytes);
                }
            }
            foreach (string f in Directory.GetFiles(to, "*", SearchOption.AllDirectories))
            {
                if (!keep.Contains(Path.GetRelativePath(to, f)))
                {
                    File.Delete(f);
                }
            }
            // Longest paths first puts each folder before its parents, so removing an empty a/b
            // can leave a empty in time to be removed in the same pass; to itself is not in the
            // list.
            foreach (string d in Directory.GetDirectories(to, "*", SearchOption.AllDirectories).OrderByDescending(x => x.Length))
            {
                if (Directory.Exists(d) && !Directory.EnumerateFileSystemEntries(d).Any())
                {
                    Directory.Delete(d);
                }
            }
        }

        /// <summary>Writes bytes under the hashed name of a plain relative path; returns (hashed path, md5).</summary>
        static KeyValuePair<string, string> Write(string root, string plainPath, byte[] bytes)
        {
            string hashed = Md5.ChangeFileNameToMd5(plainPath, VersionKey, true);
            string file = Path.Combine(root, hashed);
            // The hashed name may contain folders, so they are created before writing.
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            File.WriteAllBytes(file, bytes);
            // The MD5 of the written bytes is the checksum that goes into the list line.
            return new KeyValuePair<string, string>(hashed, Md5Hex(bytes));
        }

        /// <summary>
        /// Lua sources come from one flat folder, only *.txt and no subfolders, in ordinal name
        /// order; a missing folder adds nothing.
        /// </summary>
        static void AddLua(string srcDir, string resLua, List<KeyValuePair<string, string>> list)
        {
            if (!Directory.Exists(srcDir))
            {
                return;
            }
            foreach (string f in Directory.GetFiles(srcDir, "*.txt").OrderBy(x => x, StringComparer.Ordinal))
            {
                // The script name without extension, e.g. lua_enter from lua_enter.txt, becomes
                // its plain Lua path through PathManager.GetLuaFile.
                string plain = PathManager.GetLuaFile(Path.GetFileNameWithoutExtension(f));
                byte[] bytes = File.ReadAllBytes(f);
                // The package copy is the Resources text asset "lua/<hash>"; the list names it
                // lua/<hash>.txt so that IsResExist finds it in the package.
                string hashed = Md5.ChangeFileNameToMd5(plain, VersionKey, true);
                // Only the file-name part of the hash is used, so all package scripts sit flat in
                // the lua stage folder.
                File.WriteAllBytes(Path.Combine(resLua, Path.GetFileName(hashed)), bytes);
                list.Add(new KeyValuePair<string, string>(hashed, Md5Hex(bytes)));
            }
        }

        /// <summary>
        /// Writes every file under srcDir, subfolders included, under its hashed name and appends
        /// each pair to list; a missing folder adds nothing.
        /// </summary>
        static void AddPackage(string srcDir, string outRoot, List<KeyValuePair<string, string>> list)
        {
            if (!Directory.Exists(srcDir))
            {
                return;
            }
            foreach (string f in Directory.GetFiles(srcDir, "*", SearchOption.AllDirectories).OrderBy(x => x, StringComparer.Ordinal))
            {
                // Backslashes become slashes so the hashed input is the same on Windows as
                // elsewhere, e.g. bundles\a.unity3d becomes bundles/a.unity3d.
                string rel = Path.GetRelativePath(srcDir, f).Replace('\\', '/');
                list.Add(Write(outRoot, rel, File.ReadAllBytes(f)));
            }
        }

        /// <summary>
        /// Formats a list file: version line, flags line, optional "[op]" line, then one
        /// "hashed-path md5" line per entry in list order; every line ends with '\n' whatever the
        /// platform.
        /// </summary>
        static string ListText(string version, string flags, List<KeyValuePair<string, string>> list, bool optional)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(version).Append('\n').Append(flags).Append('\n');
            if (optional)
            {
                sb.Append("[op]\n");
            }
            foreach (var kv in list)
            {
                sb.Append(kv.Key).Append(' ').Append(kv.Value).Append('\n');
            }
            return sb.ToString();
        }

        /// <summary>
        /// Returns the MD5 of bytes as 32 lowercase hex digits, two per hash byte.
        /// </summary>
        public static string Md5Hex(byte[] bytes)
        {
            StringBuilder sb = new StringBuilder();
            foreach (byte b in MD5.HashData(bytes))
            {
                sb.Append(b.ToString("x2"));
            }
            return sb.ToString();
        }

        #region tables

        /// <summary>
        /// Creates CusProtobuf.&lt;typeName&gt; from the assembly that holds PathManager, fills its
        /// row list from the rows file and returns its protobuf-net encoding; with no rows file the
        /// list stays empty.
        /// </summary>
        static byte[] SerializeTable(string typeName, string rowsFile)
        {
            // Passing true makes an unknown contract name throw instead of returning null.
            Type type = typeof(PathManager).Assembly.GetType("CusProtobuf." + typeName, true);
            object assemble = Activator.CreateInstance(type);
            // The first public List<> property is taken as the row list and its element type as
            // the row type; rows go into the list the new instance already holds.
            PropertyInfo listProp = type.GetProperties().First(p => p.PropertyType.IsGenericType && p.PropertyType.GetGenericTypeDefinition() == typeof(List<>));
            IList rows = (IList)listProp.GetValue(assemble);
            Type rowType = listProp.PropertyType.GetGenericArguments()[0];
            if (File.Exists(rowsFile))
            {
                int lineNo = 0;
                foreach (string rawLine in File.ReadAllLines(rowsFile))
                {
                    // lineNo counts every line, blank and comment ones too, so error messages
                    // point at the real line of the file.
                    lineNo++;
                    string line = rawLine.Trim();
                    if (line.Length == 0 || line.StartsWith("#"))
                    {
                        continue;
                    }
                    object row = Activator.CreateInstance(rowType);
                    foreach (string cell in SplitCells(line))
                    {
                        int eq = cell.IndexOf('=');
                        // Rejects a cell with no '=' or with nothing before it; only the first '='
                        // splits, so a value may itself contain '='.
                        if (eq <= 0)
                        {
                            throw new FormatException(rowsFile + ":" + lineNo + ": expected field=value in '" + cell + "'");
                        }
                        // The field name is trimmed here; the value is passed as is, and Convert
                        // trims it only for non-string types.
                        SetField(row, cell.Substring(0, eq).Trim(), cell.Substring(eq + 1), rowsFile + ":" + lineNo);
                    }
                    rows.Add(row);
                }
            }
            using (MemoryStream ms = new MemoryStream())
            {
                ProtoBuf.Meta.RuntimeTypeModel.Default.Serialize(ms, assemble);
                return ms.ToArray();
            }
        }

        /// <summary>The package rows with a version's changed rows put over them (same first cell).</summary>
        static List<string> MergeRows(string packageFile, string hotFile)
        {
            // Package lines are kept verbatim, comments and blanks included; a missing package
            // file starts from an empty table.
            List<string> rows = File.Exists(packageFile) ? File.ReadAllLines(packageFile).ToList() : new List<string>();
            foreach (string raw in File.ReadAllLines(hotFile))
            {
                string line = raw.Trim();
                if (line.Length == 0 || line.StartsWith("#"))
                {
                    continue;
                }
                // The key is the whole first cell text, so "id=5" matches only "id=5": "id = 5"
                // counts as a different row.
                string key = SplitCells(line).First();
                // Only the first matching row is replaced, in place, keeping row order; unmatched
                // lines are appended, and since they stay in rows, a later hot line with the same
                // key overwrites an earlier one.
                int at = rows.FindIndex(r => r.Trim().Length > 0 && !r.Trim().StartsWith("#") && SplitCells(r.Trim()).First() == key);
                if (at >= 0)
                {
                    rows[at] = line;
                }
                else
                {
                    rows.Add(line);
                }
            }
            return rows;
        }

        /// <summary>
        /// Splits at unescaped '|': backslash-n gives a newline and a backslash before any other
        /// char keeps that char, so "name=a\|b|id=3" gives "name=a|b" and "id=3"; a trailing empty
        /// cell is dropped, but an empty cell between two bars is yielded and then rejected by
        /// SerializeTable.
        /// </summary>
        static IEnumerable<string> SplitCells(string line)
        {
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < line.Length; i++)
            {
                char c = line[i];
                if (c == '\\' && i + 1 < line.Length)
                {
                    char n = line[++i];
                    sb.Append(n == 'n' ? '\n' : n);
                }
                else if (c == '|')
                {
                    yield return sb.ToString();
                    sb.Clear();
                }
                else
                {
                    sb.Append(c);
                }
            }
            if (sb.Length > 0)
            {
                yield return sb.ToString();
            }
        }

        /// <summary>
        /// Looks up the public member by its exact, case-sensitive name: a writable property gets
        /// the converted value, a read-only List&lt;&gt; property is filled in place, then a public
        /// field is tried; anything else throws with the file:line location.
        /// </summary>
        static void SetField(object row, string name, string value, string where)
        {
            Type t = row.GetType();
            PropertyInfo p = t.GetProperty(name);
            if (p != null)
            {
                if (p.CanWrite)
                {
                    p.SetValue(row, Convert(p.PropertyType, value, where));
                    return;
                }
                if (p.PropertyType.IsGenericType && p.PropertyType.GetGenericTypeDefinition() == typeof(List<>))
                {
                    IList list = (IList)p.GetValue(row);
                    Type et = p.PropertyType.GetGenericArguments()[0];
                    // Items split on ',' with empty ones skipped, so "1,,2," adds 1 and 2; an item
                    // cannot contain a comma.
                    foreach (string v in value.Split(','))
                    {
                        if (v.Length > 0)
                        {
                            list.Add(Convert(et, v, where));
                        }
                    }
                    return;
                }
            }
            FieldInfo f = t.GetField(name);
            if (f != null)
            {
                f.SetValue(row, Convert(f.FieldType, value, where));
                return;
            }
            throw new MissingMemberException(where + ": " + t.Name + " has no settable field '" + name + "'");
        }

        /// <summary>
        /// Strings and byte[] use the raw, untrimmed value; other types are trimmed first, enum
        /// names go through case-sensitive Enum.Parse, and the rest through ChangeType with
        /// invariant culture, so "1.5" parses the same on any locale.
        /// </summary>
        static object Convert(Type type, string value, string where)
        {
            if (type == typeof(string))
            {
                return value;
            }
            string v = value.Trim();
            if (type.IsEnum)
            {
                return Enum.Parse(type, v);
            }
            if (type == typeof(bool))
            {
                // Only "1" or "true" in any case is true; "yes", "0" or an empty value give false.
                return v == "1" || v.Equals("true", StringComparison.OrdinalIgnoreCase);
            }
            if (type == typeof(byte[]))
            {
                return Encoding.UTF8.GetBytes(value);
            }
            return System.Convert.ChangeType(v, type, System.Globalization.CultureInfo.InvariantCulture);
        }

        #endregion
    }
}
