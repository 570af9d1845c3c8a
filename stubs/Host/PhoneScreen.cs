// Part of the stand-in host for the Android head: a phone's screen as text. It lists what the page on top
// shows (title, label texts and a numbered list of what can be used) and carries out the user's commands:
// tap n, type n <text>, pick n <item>, toggle n, back. An alert waits for the next command (tap 1 or 2).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Ixmetro.Belrebex.ZValue.Model;
using Ixmetro.Stubs;
using Xamarin.Forms;

namespace Ixmetro.Belrebex.ZValue.Host
{
	public class PhoneScreen
	{
		/// <summary>What can be used on the page shown, in the order the numbered list gives.</summary>
		public List<object> Usable { get; } = new List<object>();

		/// <summary>The label texts of the page shown.</summary>
		public List<string> Texts { get; } = new List<string>();

		public string Title { get; private set; }

		/// <summary>Reads the page on top again and returns it as text.</summary>
		public string Render()
		{
			Usable.Clear();
			Texts.Clear();
			var output = new StringBuilder();
			var alert = FormsPlatform.PendingAlert;
			if (alert != null)
			{
				Title = alert.Title;
				output.AppendLine($"== Alert: {alert.Title} ==").AppendLine(alert.Message);
				output.AppendLine($" 1. [button] {alert.Accept}").AppendLine($" 2. [button] {alert.Cancel}");
				return output.ToString().TrimEnd();
			}
			var page = FormsPlatform.CurrentPage;
			Title = page.Title;
			output.AppendLine($"== {page.Title} ==");
			Usable.AddRange(page.ToolbarItems);
			Walk(page);
			foreach (var text in Texts)
			{
				output.AppendLine("  " + text.Replace("\n", " / "));
			}
			for (int i = 0; i < Usable.Count; i++)
			{
				output.AppendLine($" {i + 1}. {Describe(Usable[i])}");
			}
			return output.ToString().TrimEnd();
		}

		/// <summary>Carries out one command on the page as last rendered; returns a message or null.</summary>
		public string Execute(string command)
		{
			var parts = command.Trim().Split(new[] { ' ' }, 3, StringSplitOptions.RemoveEmptyEntries);
			string verb = parts.Length > 0 ? parts[0] : string.Empty;
			if (verb == "back")
			{
				Application.Current.MainPage.SendBackButtonPressed();
				return null;
			}
			if (parts.Length < 2 || !int.TryParse(parts[1], out int number) || number < 1)
			{
				return "commands: tap n | type n <text> | pick n <item> | toggle n | back | quit";
			}
			var alert = FormsPlatform.PendingAlert;
			if (alert != null)
			{
				if (verb != "tap" || number > 2)
				{
					return "answer the alert: tap 1 or tap 2";
				}
				FormsPlatform.PendingAlert = null;
				alert.SetResult(number == 1);
				return null;
			}
			if (number > Usable.Count)
			{
				return $"there is no {number}";
			}
			var target = Usable[number - 1];
			switch (verb)
			{
				case "tap":
					return Tap(target, number);
				case "type" when target is InputView input:
					input.Text = parts.Length > 2 ? parts[2].Replace("\\n", "\n") : string.Empty;
					return null;
				case "pick" when target is Picker picker && parts.Length > 2:
					int index = int.TryParse(parts[2], out int item) ? item - 1 : picker.Items.IndexOf(parts[2]);
					if (index < 0 || index >= picker.Items.Count)
					{
						return $"{number} has no item {parts[2]}";
					}
					picker.SelectedIndex = index;
					return null;
				case "toggle" when target is Switch toggle:
					toggle.IsToggled = !toggle.IsToggled;
					return null;
			}
			return $"{verb} does not work on {number}";
		}

		static string Tap(object target, int number)
		{
			switch (target)
			{
				case ToolbarItem item:
					((IMenuItemController)item).Activate();
					return null;
				case Button button:
					((IButtonController)button).SendClicked();
					return null;
				case View view:
					var taps = view.GestureRecognizers.OfType<TapGestureRecognizer>().ToList();
					if (taps.Count == 0)
					{
						return $"{number} cannot be tapped";
					}
					taps.ForEach(t => t.SendTapped(view));
					return null;
			}
			return $"{number} cannot be tapped";
		}

		void Walk(Element element)
		{
			if (element is VisualElement visual && (!visual.IsVisible || IsOffScreen(visual)))
			{
				return;
			}
			switch (element)
			{
				case View tile when tile.BindingContext is GridItem && tile.Parent is FlexLayout:
					Usable.Add(tile);
					return;
				case Button button:
					if (button.IsEnabled)
					{
						Usable.Add(button);
					}
					return;
				case InputView _:
				case Picker _:
				case Switch _:
					Usable.Add(element);
					return;
				case Label label:
					if (label.GestureRecognizers.OfType<TapGestureRecognizer>().Any())
					{
						Usable.Add(label);
					}
					else if (!string.IsNullOrWhiteSpace(label.Text))
					{
						Texts.Add(label.Text);
					}
					return;
				case TableView table:
					foreach (var section in table.Root)
					{
						if (!string.IsNullOrWhiteSpace(section.Title))
						{
							Texts.Add(section.Title);
						}
						foreach (var cell in section.OfType<ViewCell>())
						{
							Walk(cell.View);
						}
					}
					return;
			}
			foreach (var child in ((IElementController)element).LogicalChildren.ToList())
			{
				Walk(child);
			}
		}

		/// <summary>Left or right of the screen, as the closed menu panel is; a view not laid out counts as shown.</summary>
		static bool IsOffScreen(VisualElement visual)
		{
			double x = 0;
			for (Element e = visual; e is VisualElement v && !(e is Page); e = e.Parent)
			{
				if (v.Width < 0)
				{
					return false;
				}
				x += v.X + v.TranslationX;
			}
			return x >= FormsPlatform.Screen.Width || x + visual.Width <= 0;
		}

		public static string Describe(object item)
		{
			switch (item)
			{
				case ToolbarItem toolbar:
					return $"[toolbar] {toolbar.Text}";
				case View tile when tile.BindingContext is GridItem gridItem:
					string state = gridItem.State == GridItem.GridItemStates.Selected ? " (selected)" : gridItem.State == GridItem.GridItemStates.Inactive ? " (inactive)" : string.Empty;
					return $"[tile] {gridItem.Name.Replace("\n", " / ")}{state}";
				case Button button:
					return $"[button] {(string.IsNullOrEmpty(button.Text) ? CaptionOf(button) : button.Text)}";
				case Entry entry:
					return $"[entry] {CaptionOf(entry)}: {entry.Text}";
				case Editor editor:
					return $"[editor] {CaptionOf(editor)}: {editor.Text?.Replace("\n", " / ")}";
				case Picker picker:
					return $"[picker] {CaptionOf(picker)}: {string.Join(" | ", picker.Items)}; selected: {picker.SelectedItem}";
				case Switch toggle:
					return $"[switch] {CaptionOf(toggle)}: {(toggle.IsToggled ? "on" : "off")}";
				case Label link:
					return $"[link] {link.Text}";
			}
			return item.ToString();
		}

		/// <summary>The text of the label that shares the view's grid row or column; for a view inside a frame
		/// or scroll view, that of the frame or scroll view.</summary>
		static string CaptionOf(View view)
		{
			View cellView = view;
			while (cellView.Parent is View wrapper && !(wrapper is Grid))
			{
				cellView = wrapper;
			}
			if (!(cellView.Parent is Grid grid))
			{
				return string.Empty;
			}
			int row = Grid.GetRow(cellView), column = Grid.GetColumn(cellView);
			int rowSpan = Grid.GetRowSpan(cellView), columnSpan = Grid.GetColumnSpan(cellView);
			var labels = grid.Children.OfType<Label>().Where(l => !string.IsNullOrEmpty(l.Text)).ToList();
			var caption = labels.FirstOrDefault(l => Grid.GetRow(l) >= row && Grid.GetRow(l) < row + rowSpan && Grid.GetColumn(l) >= column && Grid.GetColumn(l) < column + columnSpan)
				?? labels.FirstOrDefault(l => Grid.GetRow(l) == row || Grid.GetColumn(l) == column);
			return caption?.Text.Replace("\n", " / ") ?? string.Empty;
		}
	}
}
