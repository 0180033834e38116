// Stand-in for the Android screen that the renderers draw: the top page as numbered plain text, and commands that touch its elements.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using Android.App;
using SkiaSharp.Views.Forms;
using Xamarin.Forms.Internals;

namespace Xamarin.Forms.Platform.Android
{
    public class ConsoleScreen
    {
        const string Help = "Commands: tap N, type N text, pick N K, check N, set N value, select N I, back, show, quit";

        record Item(Element View, object Data, string Text, int Group, int Index, string Header);

        readonly List<Element> targets = new List<Element>();
        readonly Dictionary<Element, List<Item>> lists = new Dictionary<Element, List<Item>>();
        List<Page> shown = new List<Page>();
        StringBuilder text;

        // Shows the screen and runs the commands read through AndroidHost.Ask until `quit` or the end of input.
        public void Run()
        {
            Console.Write(Render());
            string line, screen;
            while ((line = AndroidHost.Ask("> ")) != null && (screen = Execute(line)) != null) Console.Write(screen);
        }

        // Runs one command line on the elements numbered by the last Render; returns the screen after it, or null for `quit`.
        public string Execute(string line)
        {
            var words = line.Trim().Split(' ', 3, StringSplitOptions.RemoveEmptyEntries);
            if (words.Length > 0 && words[0] == "quit") return null;
            if (text == null) Render();
            string message = null;
            if (words.Length > 0) MainLoop.Instance.Run(() => message = Do(words));
            return (message == null ? "" : message + "\n") + Render();
        }

        // The top page (after the work the app has posted), as text; its elements get the numbers the commands use.
        public string Render()
        {
            var changed = true;
            while (changed) MainLoop.Instance.Run(() => changed = Sync());
            targets.Clear();
            lists.Clear();
            text = new StringBuilder();
            var chain = Chain();
            text.AppendLine("== " + string.Join(" / ", chain.Select(p => p.Title).Where(t => !string.IsNullOrEmpty(t))) + " ==");
            MainLoop.Instance.Run(() =>
            {
                foreach (var page in chain)
                {
                    if (page is TabbedPage tabs)
                    {
                        Add(tabs, "", $"tabs: {tabs.Children.Count}");
                        Show(tabs, tabs.Children.Select((c, i) => new Item(c, c, c.Title, 0, i, null)).ToList(), "");
                    }
                    else if (page is ContentPage content) Walk(content.Content, "", false);
                }
            });
            return text.ToString();
        }

        string Do(string[] words)
        {
            if (words[0] == "show") return null;
            if (words[0] == "back")
            {
                Chain().FirstOrDefault()?.SendBackButtonPressed();
                return null;
            }
            if (words.Length < 2 || !int.TryParse(words[1], out var n) || n < 1 || n > targets.Count) return Help;
            var e = targets[n - 1];
            if (e is VisualElement v && !v.IsEnabled) return $"{n} is disabled";
            var arg = words.Length > 2 ? words[2] : null;
            var isNumber = int.TryParse(arg, out var k);
            switch (words[0])
            {
                case "tap":
                    Tap(e);
                    return null;
                case "type" when e is InputView input:
                    // The whole text is set in one step and Completed follows at once, so
                    // TextChanged fires once with the full text rather than per keystroke as when
                    // typing on Android.
                    input.Text = arg ?? "";
                    if (e is IEntryController entry) entry.SendCompleted();
                    else (e as Editor)?.SendCompleted();
                    return null;
                case "pick" when e is Picker picker:
                    if (arg == null) return string.Join("\n", picker.Items.Select((s, i) => $"  {i + 1} {s}"));
                    if (!isNumber || k < 1 || k > picker.Items.Count) return $"pick {n} 1..{picker.Items.Count}";
                    picker.SelectedIndex = k - 1;
                    return null;
                case "check" when e is Switch toggle:
                    toggle.IsToggled = !toggle.IsToggled;
                    return null;
                case "check" when e is CheckBox box:
                    box.IsChecked = !box.IsChecked;
                    return null;
                case "check" when e is RadioButton radio:
                    radio.IsChecked = true;
                    return null;
                case "set" when (e is Slider || e is Stepper) && double.TryParse(arg, NumberStyles.Float, CultureInfo.InvariantCulture, out var value):
                    if (e is Slider slider) slider.Value = value;
                    else ((Stepper)e).Value = value;
                    return null;
                case "set" when e is DatePicker date && DateTime.TryParse(arg, CultureInfo.InvariantCulture, DateTimeStyles.None, out var day):
                    date.Date = day;
                    return null;
                case "select" when lists.TryGetValue(e, out var items):
                    if (!isNumber || k < 1 || k > items.Count) return $"select {n} 1..{items.Count}";
                    Select(e, items[k - 1]);
                    return null;
            }
            return Help;
        }

        static void Tap(Element e)
        {
            // A tap fires each TapGestureRecognizer of the view once, whatever its
            // NumberOfTapsRequired, where Android's renderer waits for that many taps.
            if (e is IButtonController button) button.SendClicked();
            else if (e is View view)
                foreach (var tap in view.GestureRecognizers.OfType<TapGestureRecognizer>().ToList()) tap.SendTapped(view);
        }

        static void Select(Element list, Item item)
        {
            switch (list)
            {
                case ListView listView when listView.IsGroupingEnabled:
                    ((IListViewController)listView).NotifyRowTapped(item.Group, item.Index, (Cell)item.View);
                    break;
                case ListView listView:
                    ((IListViewController)listView).NotifyRowTapped(item.Index, (Cell)item.View);
                    break;
                case SelectableItemsView itemsView:
                    itemsView.SelectedItem = item.Data;
                    break;
                case TabbedPage tabs:
                    tabs.CurrentPage = (Page)item.View;
                    break;
                default:
                    Tap(item.View);
                    break;
            }
        }

        // The shown pages, outermost first: the top modal page (else the main page) and the current pages it contains.
        static List<Page> Chain()
        {
            var chain = new List<Page>();
            var main = Application.Current?.MainPage;
            var modal = main?.Navigation.ModalStack;
            for (var page = modal?.Count > 0 ? modal[modal.Count - 1] : main; page != null; page = (page as IPageContainer<Page>)?.CurrentPage) chain.Add(page);
            return chain;
        }

        // What the renderers do when pages come and go: the pages get a platform (so their alerts are sent), appear and disappear.
        bool Sync()
        {
            var main = Application.Current?.MainPage;
            if (main == null) return false;
            foreach (var page in new[] { main }.Concat(main.Navigation.ModalStack)) Enable(page);
            var now = Chain();
            if (now.SequenceEqual(shown)) return false;
            foreach (var page in Enumerable.Reverse(shown).Except(now)) page.SendDisappearing();
            foreach (var page in now.Except(shown)) page.SendAppearing();
            shown = now;
            return true;
        }

        static void Enable(Element e)
        {
            if (!(e is Page page)) return;
            page.IsPlatformEnabled = true;
            foreach (var child in ((IElementController)page).LogicalChildren) Enable(child);
        }

        // A picker that is focused opens its list, as Android's picker dialog does (hidden pickers are opened this way).
        static void HookPickers(Element e, bool deep)
        {
            if (e is Picker picker && hooked.Add(picker))
                picker.FocusChangeRequested += (s, a) =>
                {
                    if (!a.Focus) return;
                    a.Result = true;
                    var answer = AndroidHost.Ask($"[Picker] {picker.Title}\n{string.Join("\n", picker.Items.Select((item, i) => $"  {i + 1} {item}"))}\n(the number) > ");
                    if (int.TryParse(answer, out var k) && k >= 1 && k <= picker.Items.Count) picker.SelectedIndex = k - 1;
                };
            if (deep && e != null) foreach (var child in Children(e)) HookPickers(child, true);
        }

        static readonly HashSet<Picker> hooked = new HashSet<Picker>();

        void Walk(Element e, string indent, bool inItem)
        {
            HookPickers(e, e is VisualElement hidden && !hidden.IsVisible);
            if (e == null || e is VisualElement visual && !visual.IsVisible) return;
            var tappable = e is View view && view.GestureRecognizers.OfType<TapGestureRecognizer>().Any();
            var items = Items(e);
            var description = Describe(e, items);
            if (tappable || description != null && !(e is Image || inItem && e is Label))
                Add(e, indent, (description ?? e.GetType().Name) + (tappable ? " [tap]" : ""));
            if (items != null) Show(e, items, indent);
            else if (description == null)
                foreach (var child in Children(e)) Walk(child, tappable ? indent + "  " : indent, inItem);
        }

        void Add(Element e, string indent, string description)
        {
            targets.Add(e);
            text.AppendLine($"{indent}{targets.Count} {description}{(e is VisualElement v && !v.IsEnabled ? " (disabled)" : "")}");
        }

        void Show(Element list, List<Item> items, string indent)
        {
            var n = targets.Count;
            lists[list] = items;
            var selected = list switch { ListView l => l.SelectedItem, SelectableItemsView s => s.SelectedItem, TabbedPage t => t.CurrentPage, _ => null };
            for (var i = 0; i < items.Count; i++)
            {
                if (items[i].Header != null) text.AppendLine($"{indent}  -- {items[i].Header}");
                text.AppendLine($"{indent}  {n}.{i + 1} {items[i].Text}{(selected != null && Equals(items[i].Data, selected) ? " *" : "")}");
                if (!(list is TabbedPage)) Walk(items[i].View, indent + "    ", true);
            }
        }

        static string Describe(Element e, List<Item> items) => e switch
        {
            Label label => string.IsNullOrEmpty(LabelText(label)) ? null : "label: " + LabelText(label),
            Entry entry => $"entry \"{entry.Placeholder}\": {(entry.IsPassword ? new string('*', entry.Text?.Length ?? 0) : entry.Text)}",
            Editor editor => $"editor \"{editor.Placeholder}\": {editor.Text}",
            Button button => "button: " + (string.IsNullOrEmpty(button.Text) ? Source(button.ImageSource) : button.Text),
            ImageButton button => "imagebutton: " + Source(button.Source),
            Image image => "image: " + Source(image.Source),
            Picker picker => $"picker \"{picker.Title}\": {(picker.SelectedIndex >= 0 ? picker.Items[picker.SelectedIndex] : "-")} ({picker.Items.Count} items)",
            Switch toggle => "switch: " + OnOff(toggle.IsToggled),
            CheckBox box => "checkbox: " + OnOff(box.IsChecked),
            RadioButton radio => $"radio \"{radio.Content}\": {OnOff(radio.IsChecked)}",
            Stepper stepper => "stepper: " + stepper.Value.ToString(CultureInfo.InvariantCulture),
            Slider slider => "slider: " + slider.Value.ToString(CultureInfo.InvariantCulture),
            DatePicker date => "date: " + date.Date.ToString("yyyy-MM-dd"),
            SKCanvasView canvas => "canvas: " + (canvas.LastFramePath ?? Draw(canvas)),
            _ => items == null ? null : $"list: {items.Count} items"
        };

        static string Draw(SKCanvasView canvas)
        {
            canvas.InvalidateSurface();
            return canvas.LastFramePath;
        }

        // The items of a ListView (its cells), a CollectionView (views made from its item template) or a bindable layout (its children).
        static List<Item> Items(Element e)
        {
            switch (e)
            {
                case ListView listView:
                    var cells = ((ITemplatedItemsView<Cell>)listView).TemplatedItems;
                    if (!listView.IsGroupingEnabled) return cells.Select((c, i) => new Item(c, c.BindingContext, Text(c), 0, i, null)).ToList();
                    var grouped = new List<Item>();
                    for (var g = 0; g < cells.Count; g++)
                    {
                        var group = cells.GetGroup(g);
                        grouped.AddRange(group.Select((c, i) => new Item(c, c.BindingContext, Text(c), g, i, i == 0 ? Text(group.HeaderContent) : null)));
                    }
                    return grouped;
                case ItemsView itemsView:
                    // The item template is instantiated for every item on every Render, with no
                    // recycling as on Android, so state kept in those views does not survive to
                    // the next screen.
                    return (itemsView.ItemsSource?.Cast<object>() ?? Enumerable.Empty<object>()).Select((o, i) =>
                    {
                        var view = itemsView.ItemTemplate?.SelectDataTemplate(o, itemsView).CreateContent() as View ?? new Label { Text = o?.ToString() };
                        view.BindingContext = o;
                        view.Parent = itemsView;
                        return new Item(view, o, Text(view), 0, i, null);
                    }).ToList();
                case Layout layout when BindableLayout.GetItemsSource(layout) != null:
                    return Children(layout).Select((c, i) => new Item(c, c.BindingContext, Text(c), 0, i, null)).ToList();
            }
            return null;
        }

        static IEnumerable<Element> Children(Element e) => e is ViewCell cell ? new Element[] { cell.View } : ((IElementController)e).LogicalChildren;

        static string Text(Element e) => string.Join(" ", Texts(e).Where(t => !string.IsNullOrEmpty(t)));

        static IEnumerable<string> Texts(Element e) => e == null || e is VisualElement v && !v.IsVisible ? Enumerable.Empty<string>()
            : e is Label label ? new[] { LabelText(label) }
            : e is TextCell cell ? new[] { cell.Text, cell.Detail }
            : Children(e).SelectMany(Texts);

        static string LabelText(Label label) => label.Text ?? label.FormattedText?.ToString();

        static string Source(ImageSource source) => source is FileImageSource file ? file.File : source?.ToString();

        static string OnOff(bool on) => on ? "on" : "off";
    }
}
