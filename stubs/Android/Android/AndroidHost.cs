// Stand-in: the console that answers where an Android device would ask its user (image picker, scanner, screen input), and the launcher that starts an activity.
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Android.App
{
    public static class AndroidHost
    {
        public static Func<string, string> Ask = prompt => { Console.Write(prompt); return Console.ReadLine(); };

        // What Android does when the launcher icon is tapped.
        public static void Launch(Activity activity) => activity.Launch();

        // Answers from the system (activity results, broadcasts) arrive after the call that asked for them returns.
        internal static void Later(Action action)
        {
            var context = SynchronizationContext.Current;
            if (context != null) context.Post(_ => action(), null);
            else Task.Delay(100).ContinueWith(_ => action());
        }
    }
}
