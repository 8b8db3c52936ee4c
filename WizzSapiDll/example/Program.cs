// The binding's example: lists the engines, lexicons, speakers and users, makes the user named on
// the command line the default, adds and removes command lists, and shows what a bad index gives.
using System;
using System.Collections;
using WizzSapiDll;

public static class Program {
    public static void Main(string[] args) {
        sapiApplication app = new sapiApplicationClass();
        app.sapiEngines.GetEngines();
        app.sapiLexicons.GetLexicons();
        app.sapiSpeakers.GetSpeakers();
        app.sapiUsers.GetUsers();
        Show<sapiEngine>("Engines", app.sapiEngines, item => item.Name, app.sapiEngines.sapiDefaultEngine);
        Show<sapiLexicon>("Lexicons", app.sapiLexicons, item => item.Name, app.sapiLexicons.get_sapiDefaultLexicon(""));
        Show<sapiSpeaker>("Speakers", app.sapiSpeakers, item => item.Name, app.sapiSpeakers.sapiDefaultSpeaker);
        Show<sapiUser>("Users", app.sapiUsers, item => item.Name, app.sapiUsers.sapiDefaultUser);

        string name = args.Length > 0 ? args[0] : "";
        // C# evaluates arguments left to right, so ErrorDescription is read only after AddUser has
        // returned and describes that call; the SetUser lines rely on the same order.
        Console.WriteLine("AddUser(\"" + name + "\"): " + Result(app.sapiUsers.AddUser(name), app.sapiUsers.ErrorDescription));
        Console.WriteLine("SetUser(\"" + name + "\"): " + Result(app.sapiUsers.SetUser(name), app.sapiUsers.ErrorDescription));
        Show<sapiUser>("Users", app.sapiUsers, item => item.Name, app.sapiUsers.sapiDefaultUser);

        // AddCommandList returns the list it has made, so its first command is added in the same
        // chain; the spare list exists only to be removed below.
        app.sapiCommandLists.AddCommandList("main", true).AddCommand("Begin dictation", "");
        app.sapiCommandLists.AddCommandList("spare", false);
        // Count is printed before and after RemoveCommandList, so the output shows whether the
        // removal took effect.
        Console.WriteLine("Command lists: " + app.sapiCommandLists.Count);
        Console.WriteLine("RemoveCommandList(\"spare\"): " + Result(app.sapiCommandLists.RemoveCommandList("spare"), app.sapiCommandLists.ErrorDescription));
        Console.WriteLine("Command lists: " + app.sapiCommandLists.Count);

        Console.WriteLine("SetUser(\"99\"): " + Result(app.sapiUsers.SetUser("99"), app.sapiUsers.ErrorDescription));
    }

    /// <summary>
    /// Zero prints alone; any other result is followed by its reason, so 33 with reason X prints as
    /// 33 (X).
    /// </summary>
    private static string Result(int result, string reason) {
        return result == 0 ? "0" : result + " (" + reason + ")";
    }

    /// <summary>
    /// Items is a plain IEnumerable, so foreach casts each element to T and throws
    /// InvalidCastException on an element of another type; the default goes through the same Name
    /// lambda, so it must not be null.
    /// </summary>
    private static void Show<T>(string title, IEnumerable items, Func<T, string> name, T defaultItem) {
        Console.Write(title + ":");
        foreach (T item in items) {
            Console.Write(" " + name(item));
        }
        Console.WriteLine("; default: " + name(defaultItem));
    }
}
