// Stand-in for the COM speech-recognition component: the collection logic that its collections
// share. There is no COM here, so these classes keep their items in memory.
using System;
using System.Collections;
using System.Collections.Generic;

namespace WizzSapiDll {
    /// <summary>
    /// Keeps the items of one collection. An Index is a string, as the binding has it: a position
    /// counted from 1, or an item's Key. A call that finds nothing puts the reason into
    /// ErrorDescription and returns non-zero, or null from an indexer.
    /// </summary>
    public abstract class sapiCollection<T> : IEnumerable where T : class {
        protected readonly List<T> Items = new List<T>();

        public string ErrorDescription { get; set; }

        public int Count {
            get { return Items.Count; }
        }

        public IEnumerator GetEnumerator() {
            return Items.GetEnumerator();
        }

        protected abstract string KeyOf(T item);

        protected int PositionOf(string Index) {
            int position;
            if (int.TryParse(Index, out position) && position >= 1 && position <= Items.Count) {
                return position - 1;
            }
            position = Items.FindIndex(item => KeyOf(item) == Index);
            if (position < 0) {
                Fail("There is no item '" + Index + "' among " + Items.Count + ".");
            }
            return position;
        }

        protected int Fail(string reason) {
            ErrorDescription = reason;
            return 1;
        }

        protected T Find(string Index) {
            int position = PositionOf(Index);
            return position < 0 ? null : Items[position];
        }
    }

    public class sapiCommandListClass : sapiCommandList {
        public readonly string Name;
        public readonly List<string> Commands = new List<string>();

        public sapiCommandListClass(string Name, bool IsActive) {
            this.Name = Name;
            this.IsActive = IsActive;
        }

        public bool IsActive { get; set; }

        public int AddCommand(string CommandText, string CommandKey) {
            Commands.Add(CommandText);
            return 0;
        }
    }

    /// <summary>
    /// The command lists, keyed by name: a list added under a name that is already there takes
    /// the old one's place.
    /// </summary>
    public class sapiCommandListsClass : sapiCollection<sapiCommandListClass>, sapiCommandLists {
        protected override string KeyOf(sapiCommandListClass item) {
            return item.Name;
        }

        public sapiCommandList AddCommandList(string CommandListName, bool IsActive) {
            sapiCommandListClass list = new sapiCommandListClass(CommandListName, IsActive);
            int position = Items.FindIndex(item => item.Name == CommandListName);
            if (position < 0) {
                Items.Add(list);
            } else {
                Items[position] = list;
            }
            return list;
        }

        public int RemoveAll() {
            Items.Clear();
            return 0;
        }

        public int RemoveCommandList(string Index) {
            int position = PositionOf(Index);
            if (position < 0) {
                return 1;
            }
            Items.RemoveAt(position);
            return 0;
        }

        public sapiCommandList this[string Index] {
            get { return Find(Index); }
        }
    }

    /// <summary>
    /// One item class serves engines, lexicons, speakers and users: they share Name, Index, Key
    /// and IsDefault. Index is the position counted from 1; the Key is the name.
    /// </summary>
    public class sapiItem : sapiEngine, sapiLexicon, sapiSpeaker, sapiUser {
        public sapiItem(string Name, int Index) {
            this.Name = Name;
            this.Index = Index;
        }

        public string Name { get; private set; }

        public int Index { get; private set; }

        public string Key {
            get { return Name; }
        }

        public bool IsDefault { get; set; }
    }

    /// <summary>
    /// The items of the engines, lexicons, speakers or users. The first item is the default until
    /// SetDefault makes another one the default; a refill keeps the default by its Key.
    /// </summary>
    public abstract class sapiItems : sapiCollection<sapiItem> {
        protected override string KeyOf(sapiItem item) {
            return item.Key;
        }

        protected sapiItem Default {
            get { return Items.Find(item => item.IsDefault); }
        }

        protected int Fill(IEnumerable<string> names) {
            string defaultKey = Default == null ? null : Default.Key;
            Items.Clear();
            foreach (string name in names) {
                Items.Add(new sapiItem(name, Items.Count + 1));
            }
            (Items.Find(item => item.Key == defaultKey) ?? Items[0]).IsDefault = true;
            return 0;
        }

        protected int SetDefault(string Index) {
            sapiItem chosen = Find(Index);
            if (chosen == null) {
                return 1;
            }
            Items.ForEach(item => item.IsDefault = item == chosen);
            return 0;
        }
    }

    /// <summary>The engines: the stand-in's typed-line recognizer.</summary>
    public class sapiEnginesClass : sapiItems, sapiEngines {
        public int GetEngines() {
            return Fill(new[] { "Typed-line recognizer" });
        }

        public int SetEngine(string Index) {
            return SetDefault(Index);
        }

        public sapiEngine this[string Index] {
            get { return Find(Index); }
        }

        public sapiEngine sapiDefaultEngine {
            get { return Default; }
        }
    }

    /// <summary>The lexicons: the user's lexicon.</summary>
    public class sapiLexiconsClass : sapiItems, sapiLexicons {
        public int GetLexicons() {
            return Fill(new[] { "User lexicon" });
        }

        public int SetLexicon(string Index) {
            return SetDefault(Index);
        }

        public sapiLexicon this[string Index] {
            get { return Find(Index); }
        }

        /// <summary>The stand-in keeps one list of lexicons, so Index chooses none.</summary>
        public sapiLexicon get_sapiDefaultLexicon(string Index) {
            return Default;
        }
    }

    /// <summary>The speakers: the stand-in's one voice, the terminal.</summary>
    public class sapiSpeakersClass : sapiItems, sapiSpeakers {
        public int GetSpeakers() {
            return Fill(new[] { "Terminal" });
        }

        public int SetSpeaker(string Index) {
            return SetDefault(Index);
        }

        public sapiSpeaker this[string Index] {
            get { return Find(Index); }
        }

        public sapiSpeaker sapiDefaultSpeaker {
            get { return Default; }
        }
    }

    /// <summary>The users: the login name and each name that AddUser added.</summary>
    public class sapiUsersClass : sapiItems, sapiUsers {
        private readonly List<string> names = new List<string> { Environment.UserName };

        public int GetUsers() {
            return Fill(names);
        }

        public int AddUser(string UserName) {
            if (string.IsNullOrEmpty(UserName)) {
                return Fail("A user's name can't be empty.");
            }
            if (names.Contains(UserName)) {
                return Fail("The user '" + UserName + "' is already there.");
            }
            names.Add(UserName);
            return GetUsers();
        }

        public int SetUser(string Index) {
            return SetDefault(Index);
        }

        public sapiUser this[string Index] {
            get { return Find(Index); }
        }

        public sapiUser sapiDefaultUser {
            get { return Default; }
        }
    }
}
