/*
 * Builds GUI widgets in the engine and checks their tree, values, callbacks, focus and marshaling.
 * Widgets are made with an explicit Gui or without one, in which case they join the main window's
 * Gui. LoadUi writes the Ui markup to a temporary file and loads it into a UserInterface, whose
 * widgets are found by name and then fetched by index. Errors from lookups by missing names are
 * gathered through a Log ERROR callback and checked after EngineRun.Run returns.
 */
using System;
using System.Collections.Generic;
using Dravorix;
using Xunit;

namespace Dravorix.Tests
{
	[Collection("Engine")]
	public class WidgetTests
	{
		/// <summary>
		/// Holds the settings window, an unnamed vbox, and inside the vbox label caption, listbox
		/// colors with items red and blue, and button apply.
		/// </summary>
		const string Ui = "<?xml version=\"1.0\"?>\n<ui version=\"1.00\">\n<window name=\"settings\"><text>Settings</text>\n<vbox>\n"
			+ "<label name=\"caption\"><text>Color:</text></label>\n<listbox name=\"colors\"><text>red</text><text>blue</text></listbox>\n"
			+ "<button name=\"apply\"><text>Apply</text></button>\n</vbox>\n</window>\n</ui>\n";

		static UserInterface LoadUi(Gui gui)
		{
			// Every call writes the same fixed temporary path, so each load reads this markup
			// afresh.
			string path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "widget_settings.ui");
			System.IO.File.WriteAllText(path, Ui);
			return new UserInterface(gui, path);
		}

		/// <summary>
		/// Each call creates a new main engine window and returns its Gui.
		/// </summary>
		static Gui MainGui() => new EngineWindow("Main", 640, 480, (int)EngineWindow.FLAGS.MAIN).Gui;

		[Fact]
		public void BuildsAWindowClicksItsButtonAndLoadsAUserInterface()
		{
			var errors = new List<string>();
			EngineRun.Run(() =>
			{
				new EngineWindow("Main", 640, 480, (int)EngineWindow.FLAGS.MAIN);
				Gui gui = WindowManager.MainWindow.Gui;
				var window = new WidgetWindow(gui, "Greeter");
				var vbox = new WidgetVBox(gui);
				var label = new WidgetLabel(gui, "Name:");
				var edit = new WidgetEditLine(gui);
				var button = new WidgetButton(gui, "Greet");
				gui.AddChild(window);
				window.AddChild(vbox);
				vbox.AddChild(label);
				vbox.AddChild(edit);
				vbox.AddChild(button);

				edit.Text = "Ann";
				Widget sender = null;
				// The CLICKED callback receives the sending widget and builds the greeting from
				// the edit line's current text.
				button.AddCallback(Gui.CALLBACK_INDEX.CLICKED, w => { sender = w; label.Text = "Hello, " + edit.Text; });
				// RunCallback fires the CLICKED callbacks directly, with no input event.
				button.RunCallback((int)Gui.CALLBACK_INDEX.CLICKED);
				Assert.IsType<WidgetButton>(sender);
				Assert.True(sender == button);
				Assert.Equal("Hello, Ann", label.Text);
				Assert.Equal("Greeter", window.Text);
				Assert.Equal("Greet", button.Text);

				Assert.True(label.Gui == gui && label.Parent == vbox);
				Assert.IsType<WidgetWindow>(gui.GetChild(0));
				Assert.IsType<WidgetVBox>(window.GetChild(0));
				Assert.IsType<WidgetLabel>(vbox.GetChild(0));
				Assert.IsType<WidgetEditLine>(vbox.GetChild(1));
				Assert.IsType<WidgetButton>(vbox.GetChild(2));
				// GetChild past the last child returns null.
				Assert.Null(vbox.GetChild(3));

				var list = new WidgetListBox(gui);
				foreach (string item in new[] { "Oslo", "Lima", "Pune" })
					list.AddItem(item);
				// Items count from 0, so CurrentItem 1 is Lima.
				list.CurrentItem = 1;
				Assert.Equal(3, list.NumItems);
				Assert.Equal("Lima", list.GetCurrentItemText());

				UserInterface ui = LoadUi(gui);
				Assert.True(ui.Gui == gui);
				// NumWidgets counts the unnamed vbox too, so the five widgets in the markup give
				// 5.
				Assert.Equal(5, ui.NumWidgets);
				var colors = Assert.IsType<WidgetListBox>(ui.GetWidget(ui.FindWidget("colors")));
				Assert.Equal("blue", colors.GetItemText(1));
				var apply = Assert.IsType<WidgetButton>(ui.GetWidget(ui.FindWidget("apply")));
				Assert.Equal("Apply", apply.Text);
				// The listbox and the button both sit in the unnamed vbox, whose parent is the
				// settings window.
				Assert.True(apply.Parent == colors.Parent && apply.Parent.Parent == ui.GetWidget(ui.FindWidget("settings")));
				Assert.Equal("Color:", ((WidgetLabel)ui.GetWidget(ui.FindWidget("caption"))).Text);

				Assert.Equal(-1, ui.FindWidget("cancel"));
				IntPtr logged = Log.addCallback(Log.CALLBACK_INDEX.ERROR, s => errors.Add(s));
				// A missing name makes AddCallback return IntPtr.Zero and log an ERROR, which the
				// log callback gathers before it is removed.
				Assert.Equal(IntPtr.Zero, ui.AddCallback("cancel", Gui.CALLBACK_INDEX.CLICKED, () => { }));
				Log.removeCallback(Log.CALLBACK_INDEX.ERROR, logged);
			});
			Assert.Equal(new[] { "Dravorix::UserInterface::addCallback(): can't find \"cancel\" widget\n" }, errors);
		}

		[Fact]
		public void CallbacksRunInOrderUntilRemoved()
		{
			var calls = new List<string>();
			EngineRun.Run(() =>
			{
				var button = new WidgetButton(MainGui(), "OK");
				// A null delegate is not added and yields IntPtr.Zero.
				Assert.Equal(IntPtr.Zero, button.AddCallback(Gui.CALLBACK_INDEX.CLICKED, (Widget.Callback0Delegate)null));
				IntPtr first = button.AddCallback(Gui.CALLBACK_INDEX.CLICKED, () => calls.Add("first"));
				button.AddCallback(Gui.CALLBACK_INDEX.CLICKED, w => calls.Add("second " + ((WidgetButton)w).Text));
				button.AddCallback(Gui.CALLBACK_INDEX.PRESSED, () => calls.Add("pressed"));
				// Callbacks run in the order added. The PRESSED one is not run by a CLICKED call.
				button.RunCallback((int)Gui.CALLBACK_INDEX.CLICKED);
				Assert.True(button.RemoveCallback(Gui.CALLBACK_INDEX.CLICKED, first));
				// Removing the same id a second time fails.
				Assert.False(button.RemoveCallback(Gui.CALLBACK_INDEX.CLICKED, first));
				button.RunCallback((int)Gui.CALLBACK_INDEX.CLICKED);
			});
			// The second run lacks first, so the list ends with one more "second OK".
			Assert.Equal(new[] { "first", "second OK", "second OK" }, calls);
		}

		[Fact]
		public void CallbacksByNameReachTheWidgetOrReportTheMissingName()
		{
			var errors = new List<string>();
			EngineRun.Run(() =>
			{
				UserInterface ui = LoadUi(MainGui());
				int clicks = 0;
				IntPtr id = ui.AddCallback("apply", Gui.CALLBACK_INDEX.CLICKED, () => clicks++);
				ui.GetWidget(ui.FindWidget("apply")).RunCallback((int)Gui.CALLBACK_INDEX.CLICKED);
				Assert.Equal(1, clicks);
				Assert.True(ui.RemoveCallback("apply", Gui.CALLBACK_INDEX.CLICKED, id));
				IntPtr logged = Log.addCallback(Log.CALLBACK_INDEX.ERROR, s => errors.Add(s));
				// Names match case-sensitively, so "Apply" is not found: RemoveCallback returns
				// false and logs an error.
				Assert.False(ui.RemoveCallback("Apply", Gui.CALLBACK_INDEX.CLICKED, id));
				// Clearing on a missing name logs as well; both messages are checked after the
				// run, in order.
				ui.ClearCallbacks("cancel", Gui.CALLBACK_INDEX.CLICKED);
				Log.removeCallback(Log.CALLBACK_INDEX.ERROR, logged);
			});
			Assert.Equal(new[] { "Dravorix::UserInterface::removeCallback(): can't find \"Apply\" widget\n",
				"Dravorix::UserInterface::clearCallbacks(): can't find \"cancel\" widget\n" }, errors);
		}

		[Fact]
		public void WidgetsMadeWithoutAGuiGoInTheMainOneKeepTheirValuesAndReportChanges()
		{
			var changes = new List<string>();
			EngineRun.Run(() =>
			{
				Gui gui = MainGui();
				var sound = new WidgetCheckBox("Sound");
				var volume = new WidgetSlider(0, 100, 50);
				var players = new WidgetSpinBox(1, 4, 2, 1);
				var quality = new WidgetComboBox();
				var name = new WidgetEditLine("Ann");
				var pages = new WidgetTabBox();
				var settings = new WidgetWindow("Settings") { Moveable = true };
				quality.AddItem("Low");
				quality.AddItem("High");
				pages.AddTab("Video");
				pages.AddTab("Audio");
				// Widgets made without a Gui joined the one MainGui just created.
				Assert.True(sound.Gui == gui && quality.Gui == gui && settings.Gui == gui);
				foreach (Widget w in new Widget[] { sound, volume, players, quality, name, pages })
					w.AddCallback(Gui.CALLBACK_INDEX.CHANGED, (Widget sender) => changes.Add(sender.TypeName));

				// Checked set to true twice raises one change, because the second set keeps the
				// same value. Value 80 then 150 raises two, and the slider keeps its maximum 100.
				// players.Value = 2 matches the value it was made with and raises none. The combo
				// box, edit line and tab box raise one each, six in all.
				sound.Checked = true;
				sound.Checked = true;
				volume.Value = 80;
				volume.Value = 150;
				players.Value = 2;
				quality.CurrentItem = 1;
				name.Text = "Bo";
				pages.CurrentTab = 1;
				Assert.Equal(("Sound", true, 100, 2, "High", "Bo"),
					(sound.Text, sound.Checked, volume.Value, players.Value, quality.GetCurrentItemText(), name.Text));
				Assert.Equal(("Audio", "Settings", true), (pages.GetCurrentTabText(), settings.Text, settings.Moveable));
			});
			Assert.Equal(new[] { "WidgetCheckBox", "WidgetSlider", "WidgetSlider", "WidgetComboBox", "WidgetEditLine", "WidgetTabBox" }, changes);
		}

		[Fact]
		public void ClearedCallbacksStopAndANullOrEmptyNameIsAMissingWidget()
		{
			var errors = new List<string>();
			int clicks = 0;
			EngineRun.Run(() =>
			{
				UserInterface ui = LoadUi(MainGui());
				ui.AddCallback("apply", Gui.CALLBACK_INDEX.CLICKED, () => clicks++);
				ui.AddCallback("apply", Gui.CALLBACK_INDEX.CLICKED, (Widget w) => clicks++);
				// One ClearCallbacks removes both forms, with and without the widget argument, so
				// RunCallback runs nothing.
				ui.ClearCallbacks("apply", Gui.CALLBACK_INDEX.CLICKED);
				Widget apply = ui.GetWidget(ui.FindWidget("apply"));
				apply.RunCallback((int)Gui.CALLBACK_INDEX.CLICKED);
				Assert.False(apply.IsCallback((int)Gui.CALLBACK_INDEX.CLICKED));

				// Null and empty names both find nothing.
				Assert.Equal((-1, -1), (ui.FindWidget(null), ui.FindWidget("")));
				IntPtr logged = Log.addCallback(Log.CALLBACK_INDEX.ERROR, s => errors.Add(s));
				// A null name is logged the same way as an empty one, as the checked message
				// shows.
				Assert.Equal(IntPtr.Zero, ui.AddCallback(null, Gui.CALLBACK_INDEX.CLICKED, () => clicks++));
				Log.removeCallback(Log.CALLBACK_INDEX.ERROR, logged);
			});
			Assert.Equal(0, clicks);
			Assert.Equal(new[] { "Dravorix::UserInterface::addCallback(): can't find \"\" widget\n" }, errors);
		}

		[Fact]
		public void RemovedItemsMoveTheCurrentOneAndRemovedOrDeletedWidgetsLeaveTheirParent()
		{
			EngineRun.Run(() =>
			{
				Gui gui = MainGui();
				var list = new WidgetListBox(gui);
				foreach (string item in new[] { "a", "b", "c" })
					list.AddItem(item);
				list.CurrentItem = 2;
				// Removing item 0, which lies before current item 2, moves the current index down
				// to 1, still on "c".
				list.RemoveItem(0);
				Assert.Equal((2, 1, "c"), (list.NumItems, list.CurrentItem, list.GetCurrentItemText()));
				// Removing the current item leaves no current item, -1.
				list.RemoveItem(1);
				Assert.Equal(-1, list.CurrentItem);

				var box = new WidgetVBox(gui);
				var first = new WidgetLabel(gui, "1");
				var second = new WidgetLabel(gui, "2");
				// Setting Parent puts first in box just as AddChild does; IsChild reports 1 for
				// each.
				first.Parent = box;
				box.AddChild(second);
				Assert.Equal((1, 1), (box.IsChild(first), box.IsChild(second)));
				box.RemoveChild(first);
				// Force-deleting a child takes it out of its parent, so box has no children once
				// first is also removed.
				second.DeleteForce();
				Assert.True(second.IsDeleted && first.Parent == null && box.NumChildren == 0);
				gui.AddChild(box);
				gui.RemoveChild(box);
				Assert.Equal((0, 0), (gui.IsChild(box), gui.NumChildren));
			});
		}

		[Fact]
		public void AGuiKeepsItsFocusRunsItsUpdateCallbacksAndADisabledCallbackIsNotRun()
		{
			EngineRun.Run(() =>
			{
				Gui gui = MainGui();
				var name = new WidgetEditLine(gui, "Ann");
				var ok = new WidgetButton(gui, "OK");
				// Focus goes to the widget that asked for it last, and IsFocused reports 1 or 0.
				name.SetFocus();
				ok.SetFocus();
				Assert.True(gui.Focus == ok);
				Assert.Equal((0, 1, true), (name.IsFocused(), ok.IsFocused(), name.Enabled));
				// Deleting the focused widget clears the Gui's Focus.
				ok.DeleteForce();
				Assert.Null(gui.Focus);

				int updates = 0, changes = 0;
				// The update callback runs for the first Update and not after its removal, so
				// updates ends at 1.
				IntPtr id = gui.AddUpdateCallback(() => updates++);
				gui.Update();
				Assert.True(gui.RemoveUpdateCallback(id));
				gui.Update();
				name.AddCallback(Gui.CALLBACK_INDEX.CHANGED, () => changes++);
				// With CHANGED disabled, setting Text still takes effect but runs no callback.
				name.SetCallbackEnabled((int)Gui.CALLBACK_INDEX.CHANGED, false);
				name.Text = "Bo";
				Assert.Equal((1, 0, 0, "Bo"), (updates, changes, name.IsCallbackEnabled((int)Gui.CALLBACK_INDEX.CHANGED), name.Text));
			});
		}

		[Fact]
		public void ASpriteKeepsItsLayersAndAColorDialogItsColorAsAWebColor()
		{
			EngineRun.Run(() =>
			{
				Gui gui = MainGui();
				var sprite = new WidgetSprite(gui, "logo.png");
				// A new sprite has one layer with the given texture and white color; Texture and
				// Color read layer 0.
				Assert.Equal((1, "logo.png", new vec4(1, 1, 1, 1)), (sprite.NumLayers, sprite.Texture, sprite.Color));
				// AddLayer returns the new layer's index, 1 here.
				int glow = sprite.AddLayer();
				sprite.SetLayerTexture(glow, "glow.png");
				sprite.SetLayerColor(glow, new vec4(1, 0, 0, 0.5f));
				// Removing layer 0 moves the glow layer down to index 0, so Texture and Color read
				// it, and index 1 now names no layer.
				sprite.RemoveLayer(0);
				Assert.Equal((1, "glow.png", new vec4(1, 0, 0, 0.5f), ""), (sprite.NumLayers, sprite.Texture, sprite.Color, sprite.GetLayerTexture(1)));

				var picker = new WidgetDialogColor(gui);
				// Each hex pair maps to 0 to 1: FF is 1, 80 is 128 / 255 and 00 is 0. With no
				// fourth pair, alpha is 1.
				picker.WebColor = "#FF8000";
				Assert.Equal(new vec4(1, 128 / 255f, 0, 1), picker.Color);
				// Alpha 0.5 comes out as a fourth pair, 80: 0.5 × 255 = 127.5 becomes 128.
				picker.Color = new vec4(0, 0, 1, 0.5f);
				Assert.Equal("#0000FF80", picker.WebColor);
			});
		}

		[Fact]
		public void WidgetMarshalerHandsOnTheWidgetsHandle()
		{
			EngineRun.Run(() =>
			{
				var marshaler = Wrapper.WidgetMarshaler.GetInstance(null);
				var label = new WidgetLabel(MainGui(), "x");
				// Managed to native gives the widget's GetPtr handle. Native to managed wraps a
				// handle in a wrapper of the widget's own type, here WidgetLabel.
				Assert.Equal(label.GetPtr(), marshaler.MarshalManagedToNative(label));
				Assert.IsType<WidgetLabel>(marshaler.MarshalNativeToManaged(label.GetPtr()));
				// null and IntPtr.Zero map to each other.
				Assert.Equal(IntPtr.Zero, marshaler.MarshalManagedToNative(null));
				Assert.Null(marshaler.MarshalNativeToManaged(IntPtr.Zero));
			});
		}
	}
}
