/*
 * Drives the Steam plugin through native calls that set the logged-in client and read the
 * overlay's last request, then checks user data, leaderboards, callbacks and the store overlay.
 * Callbacks are registered under an index, and the IntPtr that AddCallback returns removes them
 * only under that same index. Leaderboards are wrappers looked up by ID. The last test resets the
 * plugin's private load state by reflection, so that each callback call is the first Steam call
 * after the reset.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.InteropServices;
using Dravorix.Plugins;
using Xunit;
using static Dravorix.Plugins.SteamLeaderboard;

namespace Dravorix.Tests
{
	[Collection("Engine")]
	public class SteamPluginTests
	{
		// The Steam client's side of the stand-in: who is logged in, and the overlay's last request.
		const string Lib = "DravorixWrapper_double_x64d";
		[DllImport(Lib)] static extern void StandIn_Steam_login(int app_id, ulong id, string name);
		[DllImport(Lib)] static extern string StandIn_Steam_getOverlay();

		[Fact]
		public void UserLeaderboardsCallbacksAndStoreOverlayAnswerTheLoggedInClient()
		{
			EngineRun.Run(() =>
			{
				// The first score is uploaded as user 1001 and the second after logging in as
				// 1002, so one board holds entries from two users.
				StandIn_Steam_login(480, 1001, "Ada");
				Assert.Equal((480, 1001UL, "Ada", Steam.PERSONA_STATE.ONLINE), (Steam.AppID, Steam.MyUserID, Steam.MyName, Steam.MyState));
				var found = new List<int>();
				// found collects the int passed to each LEADERBOARD_FOUND callback; exactly one
				// arrives, and GetLeaderboard maps it back to board.
				IntPtr id = Steam.AddCallback(Steam.CALLBACK_INDEX.LEADERBOARD_FOUND, (Steam.Callback1Delegate)found.Add);
				SteamLeaderboard board = Steam.CreateLeaderboard("Laps");
				Assert.True(board.FindOrCreate(SORT_METHOD.DESCENDING, DISPLAY_TYPE.NUMERIC));
				Assert.True(board.UploadScore(120));
				StandIn_Steam_login(480, 1002, "Bo");
				Assert.True(board.UploadScore(300));
				Assert.True(board.DownloadScores(DATA_REQUEST.GLOBAL, 0, 9));
				// Descending order puts 300 ahead of 120, so Bo is rank 1 and Ada is rank 2.
				Assert.Equal((2, 2, SORT_METHOD.DESCENDING), (board.NumEntries, board.EntryCount, board.SortMethod));
				Assert.Equal(("Bo", 1, 300, "Ada", 2, 120), (Steam.GetUserName(board.GetEntryUserID(0)), board.GetEntryRank(0), board.GetEntryScore(0),
					Steam.GetUserName(board.GetEntryUserID(1)), board.GetEntryRank(1), board.GetEntryScore(1)));
				Assert.Equal(board, Steam.GetLeaderboard(Assert.Single(found)));
				// Removing the callback here keeps later Find requests in this process from adding
				// to found.
				Assert.True(Steam.RemoveCallback(Steam.CALLBACK_INDEX.LEADERBOARD_FOUND, id));

				// A name no leaderboard has: the request starts, nothing is found, nothing can be sent.
				SteamLeaderboard unknown = Steam.CreateLeaderboard("NoSuchBoard");
				Assert.True(unknown.Find());
				Assert.False(unknown.IsFound);
				Assert.False(unknown.UploadScore(5));
				Assert.False(unknown.DownloadScores(DATA_REQUEST.GLOBAL, 0, 9));

				Assert.False(Steam.IsSubscribed);
				Steam.ShowOverlayToStore(480, Steam.OVERLAY_TO_STORE.ADD_TO_CART_AND_SHOW);
				Assert.Equal("store 480 2", StandIn_Steam_getOverlay());
				Assert.True(Steam.IsOverlayShown);
				Assert.False(Steam.IsSubscribed);
			});
		}

		[Fact]
		public void CallbacksAreCalledUntilRemovedAndNullOnesAreRefused()
		{
			// This test runs outside EngineRun.Run, so these Steam calls need no running engine.
			Assert.False(Steam.IsSubscribed);
			// A null delegate is refused with IntPtr.Zero rather than being registered.
			Assert.Equal(IntPtr.Zero, Steam.AddCallback(Steam.CALLBACK_INDEX.OVERLAY_SHOWN, (Steam.Callback0Delegate)null));
			var shown = new List<byte>();
			IntPtr id = Steam.AddCallback(Steam.CALLBACK_INDEX.OVERLAY_SHOWN, (Steam.Callback0Delegate)shown.Add);
			Steam.ShowOverlay("Achievements");
			Assert.Equal(new byte[] { 1 }, shown);
			// The id removes nothing under another index, and once removed it cannot be removed
			// again.
			Assert.False(Steam.RemoveCallback(Steam.CALLBACK_INDEX.LEADERBOARD_FOUND, id));
			Assert.True(Steam.RemoveCallback(Steam.CALLBACK_INDEX.OVERLAY_SHOWN, id));
			Assert.False(Steam.RemoveCallback(Steam.CALLBACK_INDEX.OVERLAY_SHOWN, id));
			Steam.ShowOverlay("Friends");
			Assert.Single(shown);
		}

		[Fact]
		public void LeaderboardsAreFoundByIdUntilDeleted()
		{
			SteamLeaderboard board = Steam.CreateLeaderboard("Times");
			SteamLeaderboard same = Steam.GetLeaderboard(board.ID);
			// same is a new wrapper over the same leaderboard: == and the bool conversion compare
			// what it wraps, not the object reference.
			Assert.True(same && same == board && !ReferenceEquals(same, board));
			Steam.DeleteLeaderboard(board);
			// Deleting null is accepted without throwing.
			Steam.DeleteLeaderboard(null);
			Assert.Null(Steam.GetLeaderboard(board.ID));
			Assert.False((bool)(SteamLeaderboard)null);
		}

		// A program whose first Steam call adds a callback: the plugin is fetched first, so the
		// callback is registered and called; removing or clearing as the first call fetch it too.
		[Fact]
		public void CallbacksAsTheFirstSteamCallReachThePlugin()
		{
			// The private static fields are looked up by the names loaded and self. If either is
			// renamed, GetField returns null and SetValue throws NullReferenceException.
			static void Unload()
			{
				typeof(Steam).GetField("loaded", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, false);
				typeof(Steam).GetField("self", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, IntPtr.Zero);
			}
			// Resetting before AddCallback, RemoveCallback and ClearCallbacks makes each of them
			// the first call the plugin sees.
			Unload();
			var shown = new List<byte>();
			IntPtr id = Steam.AddCallback(Steam.CALLBACK_INDEX.OVERLAY_SHOWN, (Steam.Callback0Delegate)shown.Add);
			Steam.ShowOverlay("Stats");
			Assert.Single(shown);
			Unload();
			Assert.True(Steam.RemoveCallback(Steam.CALLBACK_INDEX.OVERLAY_SHOWN, id));
			Steam.AddCallback(Steam.CALLBACK_INDEX.OVERLAY_SHOWN, (Steam.Callback0Delegate)shown.Add);
			Unload();
			Steam.ClearCallbacks(Steam.CALLBACK_INDEX.OVERLAY_SHOWN);
			Steam.ShowOverlay("Stats");
			Assert.Single(shown);
		}
	}
}
