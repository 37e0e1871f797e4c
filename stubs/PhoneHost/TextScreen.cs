// A stand-in for the phone platform's screen: it draws the shown page as lines of text and hands
// the user's typed commands to the application, as a platform's renderers would.
namespace PhoneHost
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.IO;
    using System.Linq;

    using Xamarin.Forms;

    public class TextScreen
    {
        private readonly Application application;
        private readonly TextWriter output;
        private readonly List<Button> buttons = new List<Button>();
        private double width;
        private double height;

        public TextScreen(Application application, TextWriter output, double width = 360, double height = 640)
        {
            this.application = application;
            this.output = output;
            this.width = width;
            this.height = height;
        }

        public Page CurrentPage => (this.application.MainPage as NavigationPage)?.CurrentPage ?? this.application.MainPage;

        public void Run(TextReader input)
        {
            this.Show();
            string line;
            while ((line = input.ReadLine()) != null)
            {
                var words = line.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                var command = words.FirstOrDefault();
                if (command == "quit")
                {
                    return;
                }

                if (command == "tap" && words.Length == 2 && int.TryParse(words[1], out var number)
                    && number >= 0 && number < this.buttons.Count)
                {
                    ((IButtonController)this.buttons[number]).SendClicked();
                }
                else if (command == "back" && words.Length == 1)
                {
                    this.CurrentPage.Navigation.PopAsync();
                }
                else if (command == "size" && words.Length == 3
                    && double.TryParse(words[1], NumberStyles.Float, CultureInfo.InvariantCulture, out var newWidth)
                    && double.TryParse(words[2], NumberStyles.Float, CultureInfo.InvariantCulture, out var newHeight))
                {
                    this.width = newWidth;
                    this.height = newHeight;
                }
                else
                {
                    this.output.WriteLine(command == "tap" ? "no such button: " + line : "unknown command: " + line);
                    continue;
                }

                this.Show();
            }
        }

        /// <summary>
        /// Lays the current page out at the screen size and prints one line per element.
        /// </summary>
        public void Show()
        {
            var page = this.CurrentPage;
            var elements = Walk(page, 0).ToList();
            foreach (var (element, _) in elements)
            {
                ((VisualElement)element).IsPlatformEnabled = true;
            }

            page.Layout(new Rectangle(0, 0, this.width, this.height));
            page.ForceLayout();

            var navigationBar = this.application.MainPage is NavigationPage
                ? NavigationPage.GetHasNavigationBar(page) ? ", navigation bar shown" : ", navigation bar hidden"
                : string.Empty;
            this.output.WriteLine(FormattableString.Invariant($"== screen {this.width}x{this.height}{navigationBar}"));
            this.buttons.Clear();
            foreach (var (element, depth) in elements)
            {
                var bounds = ((VisualElement)element).Bounds;
                var line = new string(' ', 2 * depth) + element.GetType().Name;
                if (element is Button button)
                {
                    line += " #" + this.buttons.Count;
                    this.buttons.Add(button);
                }

                if (element.GetType().GetProperty("Text")?.GetValue(element) is string text)
                {
                    line += " \"" + text + "\"";
                }

                this.output.WriteLine(line + FormattableString.Invariant($" at {bounds.X},{bounds.Y} size {bounds.Width}x{bounds.Height}"));
            }
        }

        private static IEnumerable<(Element, int)> Walk(Element element, int depth)
        {
            yield return (element, depth);
            foreach (var child in element.LogicalChildren.SelectMany(child => Walk(child, depth + 1)))
            {
                yield return child;
            }
        }
    }
}
