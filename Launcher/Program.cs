/*
 * Starts the phone services for a platform, builds the App named by the first argument, sends it
 * the start event and runs a text screen on standard input and output until input ends or quit is
 * typed.
 */
namespace Launcher
{
    using System;

    using PhoneHost;

    using Xamarin.Forms;

    /// <summary>
    /// Does the platform project's part: starts the phone, loads the App and shows it.
    /// </summary>
    public static class Program
    {
        public static Application LoadApplication(string appName, string runtimePlatform)
        {
            PhoneServices.Start(runtimePlatform);
            switch (appName)
            {
                case "CatchBananas":
                    return new CatchBananas.Core.App();
                case "TeltaVia":
                    return new TeltaVia.Core.App();
                default:
                    return null;
            }
        }

        public static int Main(string[] args)
        {
            // With only an app name the platform is Android; with no arguments or an unrecognised
            // name, app stays null and Main returns 1.
            var app = args.Length > 0 ? LoadApplication(args[0], args.Length > 1 ? args[1] : Device.Android) : null;
            if (app == null)
            {
                Console.Error.WriteLine("usage: Launcher CatchBananas|TeltaVia [PLATFORM]");
                return 1;
            }

            app.SendStart();
            new TextScreen(app, Console.Out).Run(Console.In);
            return 0;
        }
    }
}
