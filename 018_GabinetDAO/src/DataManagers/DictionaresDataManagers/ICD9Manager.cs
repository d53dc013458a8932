/*
 * Loads every Icd9 code valid at the current time through a stored procedure, keeps them in static
 * caches shared by all callers, and answers lookups, searches and a WinForms tree from them.
 * CacheData fills the ID-keyed dictionary and links each entry to its parent. GetTree builds a
 * node tree from the entries without a parent, and GetFirstSecondLevel flattens that tree's top
 * two levels. Public methods fill whichever cache is still null on first use, so the dictionary
 * must exist before the tree, and the tree before the two-level list. Most public methods log
 * exceptions and return null instead of throwing.
 */
namespace GabinetDAO.DataManagers.DictionaresDataManagers
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SqlClient;
    using System.Linq;
    using System.Windows.Forms;

    using AlneLin.Data;

    using GabinetDAO.UIObjects.Dictionaries;

    using GabinetDB;


    /// <summary>
    /// All state is static, so every caller in the process sees the same cached entries until
    /// CacheData or ClearData replaces them.
    /// </summary>
    public class ICD9Manager
    {
        /// <summary>
        /// Every loaded row keyed by ID; CacheData fills each value's Children list, so lookups
        /// here see the linked hierarchy.
        /// </summary>
        private static Dictionary<int, Icd9> _icd9List;

        /// <summary>
        /// Root node without text whose child nodes are the top-level codes; callers only ever get
        /// clones of it.
        /// </summary>
        private static TreeNode _tree;

        /// <summary>
        /// Top-level codes each followed by their direct children, built once from _tree and then
        /// filtered per search.
        /// </summary>
        private static List<Icd9> _firstSecondLevel;

        /// <summary>
        /// Pobiera listę wszystkich kodów Icd9
        /// </summary>
        public static List<Icd9> GetAll()
        {
            try
            {
                // If CacheData fails it logs and leaves the field null, so the next line throws
                // and this method returns null.
                if (_icd9List == null)
                {
                    CacheData();
                }

                // Returns a new list, so callers can change it without touching the cache; order
                // follows the dictionary's enumeration, not Code.
                return _icd9List.Values.ToList();
            }
            catch (Exception exc)
            {
                SelteTix.SelteTix.LogError(exc, "Error in ICD9Manager.GetAll()");
                return null;
            }
        }

        /// <summary>
        /// Pobiera kody Icd9 potomne kodu przekazanego jako argument
        /// </summary>
        /// <param name="icd">Kod Icd9 dla którego szukane są potomne</param>
        public static List<Icd9> GetChilds(Icd9 icd)
        {
            try
            {
                if (_icd9List == null)
                {
                    CacheData();
                }

                if (_tree == null)
                {
                    GetTree();
                }
           
                // The passed object heads the result even when its ID is not in the cache, and in
                // that case nothing else is added.
                var result = new List<Icd9>() { icd };

                // Walks the cached entry's children, not icd.Children, in depth-first order and at
                // most three levels down. Example: for a chain A > B > C > D > E starting at A,
                // the result is A, B, C, D, and E is left out.
                if (_icd9List.ContainsKey(icd.ID))
                {
                    foreach (var child in _icd9List[icd.ID].Children)
                    {
                        result.Add(child);
                        if (_icd9List.ContainsKey(child.ID))
                        {
                            foreach (var child1 in _icd9List[child.ID].Children)
                            {
                                result.Add(child1);
                                if (_icd9List.ContainsKey(child1.ID))
                                {
                                    result.AddRange(_icd9List[child1.ID].Children);
                                }
                            }
                        }
                    }
                }

                return result;
            }
            catch (Exception exc)
            {
                SelteTix.SelteTix.LogError(exc, "Error in ICD9Manager.GetChilds()");

                return null;
            }
        }

        /// <summary>
        /// Pobiera kody Icd9 połomne dla przekazanego jako argument tekstu wyszukiwania zawarte w kodzie przekazanego kodu Icd9
        /// </summary>
        /// <param name="icd">Kod Icd9 dla którego wyszukiwane są potomne</param>
        /// <param name="searchedText">Tekst, dla którego poszukiwane, czy występuje w kodzie potomnym</param>
        public static List<Icd9> GetChilds(Icd9 icd, string searchedText)
        {
            try
            {
                // The search walks the passed object's own Children, so it also works on an Icd9
                // that is not in the cache.
                var list = getChilds(icd, searchedText.ToLower());
                // getChilds already keeps ancestors of matches, and this filter drops those that
                // do not match themselves, so only direct matches remain, sorted by code. A null
                // searchedText throws and the method returns null.
                return list.Where(i => i.Code.ToLower().Contains(searchedText.ToLower()) || i.Name.ToLower().Contains(searchedText.ToLower())).OrderBy(i => i.Code).ToList();
            }
            catch (Exception exc)
            {
                SelteTix.SelteTix.LogError(exc);
                return null;
            }
        }

        /// <summary>
        /// Preorder walk that keeps a node when MatchesText holds, which includes nodes with a
        /// matching descendant. searchedText must already be lowercase because MatchesText compares
        /// it with lowercased Code and Name.
        /// </summary>
        private static List<Icd9> getChilds(Icd9 icd, string searchedText)
        {
            var result = new List<Icd9>();
            if (MatchesText(icd, searchedText))
            {
                result.Add(icd);
            }

            foreach (var child in icd.Children)
            {
                result.AddRange(getChilds(child, searchedText));
            }

            return result;
        }

        /// <summary>
        /// Rekurencyjny sposób dodawania wierzchołków 
        /// </summary>
        private static void AddTreeNode(Icd9 icd9, TreeNode root)
        {
            // Node text is "Code - Name", and the Icd9 is stored in Tag, which GetFirstSecondLevel
            // reads back.
            var tr = root.Nodes.Add(string.Format("{0} - {1}", icd9.Code, icd9.Name));
            tr.Tag = icd9;
            if (icd9.Children != null)
            {
                icd9.Children.ForEach(i => AddTreeNode(i, tr));
            }
        }

        /// <summary>
        /// Sprowadza kody Icd9 do struktury drzewa
        /// </summary>
        public static TreeNode GetTree()
        {
            try
            {
                // A tree built earlier is reused even if CacheData has since reloaded the
                // dictionary; only ClearData forces a rebuild.
                if (_tree != null)
                {
                    return (TreeNode)_tree.Clone();
                }

                if (_icd9List == null)
                {
                    CacheData();
                }

                // The root stays without text; the top-level codes become its children.
                _tree = new TreeNode();

                // Entries whose ParentIdx points to an ID missing from the cache are neither roots
                // nor linked children, so they do not appear in the tree.
                GetNewIcd9Tree(DateTime.Now).ForEach(icd9 => AddTreeNode(icd9, _tree));

                // Every call returns a clone, so a caller that edits it leaves the shared tree as
                // it is.
                return (TreeNode)_tree.Clone();
            }
            catch (Exception exc)
            {
                SelteTix.SelteTix.LogError(exc, "Error in ICD9Manager.GetTree()");
                return null;
            }
        }

        /// <summary>
        /// Sprowadza pierwszy oraz jego wszystkich zejącyh do poziomu niżej potomnych kodów Icd9 dla przekazanego jako argument tekstu
        /// </summary>
        public static List<Icd9> GetFirstSecondLevel(string searchedText)
        {
            try
            {
                // Lowercased once here because MatchesText expects lowercase text; a null
                // searchedText throws and is logged with a null message.
                searchedText = searchedText.ToLower();
                if (_firstSecondLevel == null)
                {
                    _firstSecondLevel = GetFirstSecondLevel();
                }

                // Because MatchesText also checks all descendants, a first-level code is kept when
                // any code at any depth below it matches, even if its own Code and Name do not.
                return _firstSecondLevel.Where(i => MatchesText(i, searchedText)).ToList();
            }
            catch (Exception exc)
            {
                SelteTix.SelteTix.LogError(exc, searchedText);
                return null;
            }
        }

        private static bool MatchesText(Icd9 icd9, string text)
        {
            // Null or empty text matches every code, so an empty search returns the whole list.
            if (string.IsNullOrEmpty(text))
            {
                return true;
            }

            // The match is case-insensitive only because callers lowercase text first. For
            // example, text "ab" matches Code "AB1" after ToLower. The child check recurses
            // through the whole subtree.
            return icd9.Code.ToLower().Contains(text) || icd9.Name.ToLower().Contains(text) || icd9.Children.Where(i => MatchesText(i, text)).Count() > 0;
        }

        /// <summary>
        /// Sprowadza 2 pierszy oraz jego potomne poziomy zejścia kody Icd9
        /// </summary>
        private static List<Icd9> GetFirstSecondLevel()
        {
            try
            {
                // Building the tree also fills the dictionary when it is missing.
                if (_tree == null || _icd9List == null)
                {
                    GetTree();
                }

                var result = new List<Icd9>();
                // Only the top level and one level below are collected, with each top-level code
                // directly followed by its children.
                foreach (TreeNode node in _tree.Nodes)
                {
                    var icd9 = (Icd9)node.Tag;
                    result.Add(icd9);
                    result.AddRange(icd9.Children);
                }

                return result;
            }
            catch (Exception exc)
            {
                SelteTix.SelteTix.LogError(exc);
                // Rethrows, so the public overload logs the error again and returns null.
                throw;
            }
        }

        /// <summary>
        /// Metoda sprowadza kody Icd9 do listy w pamięci i w każdym element w liście pamięta jego potomne.
        /// </summary>
        public static void CacheData()
        {
            try
            {
                // Each load builds new Icd9 objects with empty Children lists, so parent links are
                // not duplicated across reloads. A duplicate ID makes ToDictionary throw, which is
                // logged and leaves the previous dictionary in place.
                _icd9List = GetAllByDate(DateTime.Now).ToDictionary(i => i.ID, i => i);
                
                foreach (var icd in _icd9List.Values)
                {
                    if (icd.ParentIdx.HasValue)
                    {
                        // Entries whose parent is absent stay unlinked and are not given a
                        // ParentCode here.
                        if (_icd9List.ContainsKey(icd.ParentIdx.Value))
                        {
                            _icd9List[icd.ParentIdx.Value].Children.Add(icd);
                            icd.ParentCode = _icd9List[icd.ParentIdx.Value].Code;
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                SelteTix.SelteTix.LogError(exc);
            }
        }

        private static List<Icd9> GetNewIcd9Tree(DateTime date)
        {
            try
            {
                // Roots are codes with no ParentIdx or with ParentIdx 0, ordered by OrderNo rather
                // than by Code.
                var icd9 = _icd9List.Values.Where(i => !i.ParentIdx.HasValue || i.ParentIdx.Value == 0).OrderBy(i => i.OrderNo).ToList();

                var icdParent = _icd9List.Values.Where(i => i.Children.Count > 0).Count();
                System.Console.WriteLine(icdParent);
                return icd9;
            }
            catch (Exception exc)
            {
                SelteTix.SelteTix.LogError(exc);
                return null;
            }
        }

        /// <summary>
        /// Pobiera wszystkie kody Icd9 na dany czas
        /// </summary>
        private static List<Icd9> GetAllByDate(DateTime date)
        {
            SqlConnection conn = null;
            SqlDataReader reader = null;
            try
            {
                // The connection and reader are closed in the finally block on both success and
                // failure.
                conn = new SqlConnection(ContextManager.ConnectionString);
                conn.Open();
                using (SqlCommand cmd = new SqlCommand("usp_getICD9Data", conn))
                {
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Parameters.AddWithValue("date", date);
                    reader = cmd.ExecuteReader();
                    var list = new List<Icd9>();

                    while (reader.Read())
                    {
                        var icd = new Icd9();
                        icd.ID = reader.GetInt32Value("ID");
                        icd.Code = reader.GetStringValue("CODE");
                        // Starts empty so that CacheData can link children into it.
                        icd.Children = new List<Icd9>();
                        icd.FromDate = reader.GetNullableDateTimeValue("FROMDATE");
                        icd.IncludesSetter = reader.GetStringValue("INCLUDES");
                        icd.DecludesSetter = reader.GetStringValue("DECLUDES");
                        icd.Info = reader.GetStringValue("INFO");
                        icd.Name = reader.GetStringValue("NAME");
                        icd.OrderNo = reader.GetInt32Value("ORDERNO");
                        icd.ParentIdx = reader.GetNullableInt32Value("PARENTIDX");
                        icd.ReplacedByIDX = reader.GetNullableInt32Value("REPLACEDBYIDX");
                        icd.ToDate = reader.GetNullableDateTimeValue("TODATE");
                        // IsExam is true when the code starts with a letter. An empty Code throws
                        // here, and the error is logged and rethrown to CacheData.
                        icd.IsExam = char.IsLetter(icd.Code[0]);
                        list.Add(icd);
                    }

                    return list.OrderBy(s => s.Code).ToList();
                }
            }
            catch (Exception exc)
            {
                SelteTix.SelteTix.LogError(exc);
                throw;
            }
            finally
            {
                SQLConnectionManager.CloseConnectionReader(conn, reader);
            }
        }

        public static Icd9 GetByCode(string code)
        {
            try
            {
                if (_icd9List == null)
                {
                    CacheData();
                }

                // Exact, case-sensitive match. When no code matches, First throws, the error is
                // logged and null is returned.
                return _icd9List.Values.Where(i => i.Code == code).First();
            }
            catch (Exception exc)
            {
                SelteTix.SelteTix.LogError(exc, "Error in Icd9Manager.GetByCode()");
            }

            return null;
        }

        /// <summary>
        /// Pobiera ostatnio używane kody Icd9 zalogowanego lekarza
        /// </summary>
        public static List<Icd9> GetLast(long staffCellID)
        {
            try
            {
                var result = new List<Icd9>();
                using (SqlConnection conn = SQLConnectionManager.GetGabonetConnection())
                {
                    using (SqlCommand cmd = SQLConnectionManager.GetSqlProcedureCommand("usp_GetLastIcd9", conn))
                    {
                        cmd.Parameters.AddWithValue("staffCellID", staffCellID);

                        using (SqlDataReader reader = cmd.ExecuteReader())
                        {
                            while (reader.Read())
                            {
                                // The column holds an encrypted code that is decrypted before the
                                // lookup. A code not in the cache adds a null entry to the result.
                                result.Add(GetByCode(ContextManager.DecryptString(reader.GetStringValue("ICD9CODE"))));
                            }
                        }
                    }
                }

                return result;
            }
            catch (Exception exc)
            {
                SelteTix.SelteTix.LogError(exc, "Error in Icd9Manager.GetLast()");
                // Unlike the other lookups, a failure here gives an empty list rather than null.
                return new List<Icd9>();
            }
        }

        internal static icd_9 GetByID(int id, gabonetEntities entity)
        {
            try
            {
                // Queries the entity context directly, bypassing the cache. A missing id makes
                // First throw, and the error is logged and rethrown.
                return entity.icd_9.Where(i => i.id == id).First();
            }
            catch (Exception exc)
            {
                SelteTix.SelteTix.LogError(exc, string.Format("Exceptin in Icd9Manager.GetByID(), id={0}", id));
                throw;
            }
        }

        /// <summary>
        /// Drops each cache; the next access reloads from the database.
        /// </summary>
        internal static void ClearData()
        {
            if (_tree != null)
            {
                _tree = null;
            }

            if (_firstSecondLevel != null)
            {
                // Clearing before nulling does not affect callers, because the public methods
                // return new lists or clones built from these caches, never the collections
                // themselves.
                _firstSecondLevel.Clear();
                _firstSecondLevel = null;
            }

            if (_icd9List != null)
            {
                _icd9List.Clear();
                _icd9List = null;
            }
        }
    }
}
