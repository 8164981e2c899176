/*
 * Exercises the Image and ImageConverter wrappers. Images are built pixel by pixel, then resized,
 * converted between formats, flipped, copied, saved and reloaded, and every step is checked by
 * reading pixels back. Several facts run inside EngineRun.Run. The class joins the xUnit "Engine"
 * collection, so its tests run one at a time with the other classes in that collection. Pixel
 * values are chosen so that each read shows which source pixel, filter or conversion produced it.
 */
using System;
using System.Collections.Generic;
using Dravorix;
using Xunit;

namespace Dravorix.Tests
{
	[Collection("Engine")]
	public class ImageTests
	{
		/// <summary>
		/// Gives every pixel of the 4x4 test image a distinct colour: red and green step by 60 with
		/// x and y, blue is x + y, and alpha is 255, so Px(2, 3) is (120, 180, 5, 255).
		/// </summary>
		static ivec4 Px(int x, int y) => new ivec4(x * 60, y * 60, x + y, 255);

		[Fact]
		public void ImageIsCreatedResizedConvertedSavedAndLoaded()
		{
			EngineRun.Run(() =>
			{
				var image = new Image();
				Assert.True(image.Create2D(4, 4, Image.FORMAT_RGBA8));
				for (int y = 0; y < 4; y++)
					for (int x = 0; x < 4; x++)
						image.Set2D(x, y, Px(x, y));
				// A single int broadcasts to all four channels, so this pixel overwrites Px(3, 0)
				// and reads back as (9, 9, 9, 9).
				image.Set2D(new ivec2(3, 0), 9);
				Assert.Equal(Px(2, 1), image.Get2D(2, 1).i);
				Assert.Equal(new ivec4(9, 9, 9, 9), image.Get2D(new ivec2(3, 0)).i);
				// Reads outside the image, on either side, return all zeros rather than failing.
				Assert.Equal(new ivec4(0, 0, 0, 0), image.Get2D(4, 1).i);
				Assert.Equal(new ivec4(0, 0, 0, 0), image.Get2D(-1, 2).i);

				Assert.True(image.Resize(8, 8, Image.FILTER.POINT));
				Assert.Equal((8, 8), (image.Width, image.Height));
				// The point filter takes each target pixel from the source at half its
				// coordinates: (5, 7) halves, rounded down, to (2, 3).
				Assert.Equal(Px(2, 3), image.Get2D(5, 7).i);

				var converter = new ImageConverter { Format = Image.FORMAT_RGBA32F };
				var seen = new List<string>();
				// Begin sees the image before conversion and end sees it afterwards, which is why
				// the logged Format differs between the two entries.
				ImageConverter.BeginDelegate begin = (c, i) => seen.Add($"begin {c == converter} {i == image} {i.Format}");
				ImageConverter.EndDelegate end = (c, i) => seen.Add($"end {c == converter} {i == image} {i.Format}");
				Assert.NotEqual(IntPtr.Zero, converter.AddBeginCallback(begin));
				Assert.NotEqual(IntPtr.Zero, converter.AddEndCallback(end));
				Assert.True(converter.Run(image));
				Assert.Equal(new[] { "begin True True 3", "end True True 15" }, seen);
				Assert.Equal(Image.FORMAT_RGBA32F, image.Format);
				// Pixel (4, 6) came from Px(2, 3) = (120, 180, 5, 255), and the float format
				// stores each channel divided by 255.
				Assert.Equal(new vec4(120 / 255.0f, 180 / 255.0f, 5 / 255.0f, 1.0f), image.Get2D(4, 6).f);

				var part = new Image();
				Assert.True(part.Create2D(2, 2, Image.FORMAT_RGBA8));
				// The arguments are the destination corner, the source corner, then width and
				// height. Part's 2x2 block is taken from (4, 6) of the float image and comes back
				// as bytes, so part(1, 1) equals image(5, 7), which is Px(2, 3).
				Assert.True(part.Copy(image, 0, 0, 4, 6, 2, 2));
				// A 2x2 block placed at (1, 1) would run past part's 2x2 bounds, so Copy refuses
				// it.
				Assert.False(part.Copy(image, 1, 1, 0, 0, 2, 2));
				Assert.Equal(Px(2, 3), part.Get2D(1, 1).i);

				string file = System.IO.Path.Combine(System.IO.Path.GetTempPath(), $"image-{Guid.NewGuid()}.image");
				Assert.True(part.Save(file));
				var loaded = new Image();
				Assert.True(loaded.Load(file));
				System.IO.File.Delete(file);
				Assert.Equal((2, 2, Image.FORMAT_RGBA8), (loaded.Width, loaded.Height, loaded.Format));
				for (int y = 0; y < 2; y++)
					for (int x = 0; x < 2; x++)
						Assert.Equal(part.Get2D(x, y).i, loaded.Get2D(x, y).i);
				// The file has been deleted by now, so Load fails and leaves the image loaded
				// earlier as it was.
				Assert.False(loaded.Load(file));
				Assert.Equal(2, loaded.Width);
			});
		}

		[Fact]
		public void ImageIsConvertedFlippedAndResizedOnItsPixels()
		{
			EngineRun.Run(() =>
			{
				var image = new Image();
				Assert.True(image.Create2D(2, 1, Image.FORMAT_RGB8));
				// RGB8 has no alpha, so the 0 given for w is not kept, and the conversion to RGBA8
				// below reads alpha as 255.
				image.Set2D(1, 0, new ivec4(200, 100, 40, 0));
				Assert.Equal(3, image.NumChannels);
				Assert.Equal(1, image.ConvertToFormat(Image.FORMAT_RGBA8));
				Assert.Equal((Image.FORMAT_RGBA8, 4), (image.Format, image.NumChannels));
				Assert.Equal(new ivec4(200, 100, 40, 255), image.Get2D(1, 0).i);
				Assert.True(image.FlipX());
				Assert.Equal((new ivec4(200, 100, 40, 255), new ivec4(0, 0, 0, 255)), (image.Get2D(0, 0).i, image.Get2D(1, 0).i));
				// With no filter given, the 2-to-4 resize blends the way LINEAR does in
				// EachFilterTakesItsOwnOfTheNeighbours. After the flip the red row is 200, 0, so x
				// = 2 gets a quarter of the first pixel, 50, and likewise 25 and 10 for green and
				// blue.
				Assert.True(image.Resize(4, 1));
				Assert.Equal(new ivec4(50, 25, 10, 255), image.Get2D(2, 0).i);

				// The converter resizes to a manual 4x2 and flips horizontally, so begin sees the
				// 1-row image and end sees the 2-row result. The red row 200, 150, 50, 0 becomes
				// 0, 50, 150, 200, so the original colour lands at x = 3 in both rows.
				var converter = new ImageConverter { ResolutionMode = ImageConverter.RESOLUTION_MODE.MANUAL, Width = 4, Height = 2, FlipX = true };
				var seen = new List<string>();
				IntPtr begin = converter.AddBeginCallback((c, i) => seen.Add($"begin {i.Height}"));
				converter.AddEndCallback((c, i) => seen.Add($"end {i.Height}"));
				Assert.True(converter.Run(image));
				Assert.Equal(new[] { "begin 1", "end 2" }, seen);
				Assert.Equal((4, 2), (image.Width, image.Height));
				Assert.Equal(new ivec4(200, 100, 40, 255), image.Get2D(3, 1).i);
				// FlipY moves the marked pixel to (0, 0), and the converter's FlipX then moves it
				// to (3, 0). With begin removed, the second run adds only another end entry to
				// seen.
				image.Set2D(0, 1, 9);
				Assert.True(image.FlipY());
				Assert.True(converter.RemoveBeginCallback(begin));
				Assert.True(converter.Run(image));
				Assert.Equal(new[] { "begin 1", "end 2", "end 2" }, seen);
				Assert.Equal(new ivec4(9, 9, 9, 9), image.Get2D(3, 0).i);
				// The copy keeps its own pixels, so clearing the original does not change what the
				// copy reads.
				var copy = new Image(image);
				image.Clear();
				Assert.Equal((false, 0, true, 4), (image.IsLoaded, image.NumChannels, copy.IsLoaded, copy.Width));
				Assert.Equal(new ivec4(9, 9, 9, 9), copy.Get2D(3, 0).i);
			});
		}

		[Fact]
		public void EachFilterTakesItsOwnOfTheNeighbours()
		{
			// Resizes a two-pixel R8 ramp, 0 then 200, to four pixels with the given filter and
			// returns the four red values.
			int[] Resized(Image.FILTER filter)
			{
				var ramp = new Image();
				ramp.Create2D(2, 1, Image.FORMAT_R8);
				ramp.Set2D(1, 0, 200);
				ramp.Resize(4, 1, filter);
				return Array.ConvertAll(new[] { 0, 1, 2, 3 }, x => ramp.Get2D(x, 0).i.x);
			}
			// POINT repeats each source pixel twice, LINEAR blends them into 0, 50, 150, 200, and
			// MIN keeps 0 everywhere but the last pixel.
			Assert.Equal(new[] { 0, 0, 200, 200 }, Resized(Image.FILTER.POINT));
			Assert.Equal(new[] { 0, 50, 150, 200 }, Resized(Image.FILTER.LINEAR));
			Assert.Equal(new[] { 0, 0, 0, 200 }, Resized(Image.FILTER.MIN));
		}

		[Fact]
		public void FormatsWithoutAlphaReadOpaqueAndUnkeptOnesAreRefused()
		{
			var image = new Image();
			Assert.Equal(0, image.NumChannels);
			Assert.True(image.Create2D(1, 1, Image.FORMAT_R16));
			// 65535 is the top of the 16-bit range, so the float conversion below reads it as 1.0.
			// The missing green and blue read 0 and the missing alpha reads 1.
			image.Set2D(0, 0, 65535);
			// ConvertToFormat returns 0 for a format it will not convert to and 1 on success.
			Assert.Equal(0, image.ConvertToFormat(Image.FORMAT_DXT1));
			Assert.Equal(1, image.ConvertToFormat(Image.FORMAT_RGBA32F));
			Assert.Equal(new vec4(1, 0, 0, 1), image.Get2D(0, 0).f);
			Assert.Equal(1, image.ConvertToFormat(Image.FORMAT_RG8));
			// The int view of RG8 gives 255 for the former 1.0 and zeros for the channels the
			// format lacks, alpha included.
			Assert.Equal(new ivec4(255, 0, 0, 0), image.Get2D(0, 0).i);
			// GetNumChannels works on the format constant alone, and an unknown format such as -1
			// has 0 channels.
			Assert.Equal((4, 2, 0), (Image.GetNumChannels(Image.FORMAT_DXT5), Image.GetNumChannels(Image.FORMAT_ATI2), Image.GetNumChannels(-1)));
		}

		[Fact]
		public void PixelsReadAcrossTheImageBlendTheirNeighboursButTheSkipped()
		{
			EngineRun.Run(() =>
			{
				var image = new Image();
				Assert.True(image.Create2D(2, 2, Image.FORMAT_R8));
				image.Set2D(1, 0, 200);
				image.Set2D(1, 1, 100);
				// Float coordinates run from 0 to 1 across the image, with pixel centres at 0.25
				// and 0.75 on this 2x2. So (0.75, 0.25) is pixel (1, 0), (0.5, 0.25) averages 0
				// and 200 into 100, and (0.5, 0.5) averages all four pixels: (0 + 200 + 0 + 100) /
				// 4 = 75.
				Assert.Equal((100, 200, 75), (image.Get2D(0.5f, 0.25f).i.x, image.Get2D(new vec2(0.75f, 0.25f)).i.x, image.Get2D(0.5f, 0.5f).i.x));
				// The extra pixel names a value to leave out of the blend. Without the zeros, the
				// centre averages 200 and 100 into 150, and (0.5, 0.25) takes 200 alone.
				Assert.Equal((150, 200), (image.Get2D(0.5f, 0.5f, new Image.Pixel(0)).i.x, image.Get2D(new vec2(0.5f, 0.25f), new Image.Pixel(0)).i.x));
			});
		}

		[Fact]
		public void ConverterSizeIsTheImagesUnlessSetByHand()
		{
			EngineRun.Run(() =>
			{
				var image = new Image();
				Assert.True(image.Create2D(6, 3, Image.FORMAT_R8));
				// In ORIGINAL mode the converter reports the image's size once UpdateParameters
				// has seen the image. The Width and Height set here are kept for MANUAL mode, as
				// the read after the mode switch shows.
				var converter = new ImageConverter { ResolutionMode = ImageConverter.RESOLUTION_MODE.ORIGINAL, Width = 2, Height = 2 };
				converter.UpdateParameters(image);
				Assert.Equal((6, 3), (converter.Width, converter.Height));
				var runs = new List<int>();
				IntPtr end = IntPtr.Zero;
				// end is assigned when AddEndCallback returns, which is before any Run. The
				// closure therefore holds the real id when the callback removes itself on its
				// first call, so runs records only the first run.
				end = converter.AddEndCallback((c, i) => { runs.Add(i.Width); c.RemoveEndCallback(end); });
				Assert.True(converter.Run(image));
				converter.ResolutionMode = ImageConverter.RESOLUTION_MODE.MANUAL;
				Assert.Equal((2, 2), (converter.Width, converter.Height));
				Assert.True(converter.Run(image));
				Assert.Equal(new[] { 6 }, runs);
				// The MANUAL run resized the image to the converter's 2x2.
				Assert.Equal((2, 2), (image.Width, image.Height));
				Assert.False(converter.RemoveEndCallback(end));
			});
		}

		[Fact]
		public void PixelViewsShareBytesAndOneIntBroadcasts()
		{
			Assert.Equal(new ivec4(5, 5, 5, 5), new Image.Pixel(5).i);
			Assert.Equal(new ivec4(5, 6, 0, 0), new Image.Pixel(5, 6).i);
			// Assigning a float stores its bits, and the int view reads the same bytes, so i.x is
			// the bit pattern of 1.0.
			Image.Pixel p = 1.0f;
			Assert.Equal(BitConverter.SingleToInt32Bits(1.0f), p.i.x);
			// An int converts like the one-argument constructor and fills w as well.
			p = 1;
			Assert.Equal(1, p.i.w);
		}

		[Fact]
		public void NullArgumentsGiveTheCodesAnswer()
		{
			var image = new Image();
			Assert.True(image.Create2D(1, 1, Image.FORMAT_R8));
			Assert.False(image.Copy(null, 0, 0, 0, 0, 1, 1));
			Assert.Equal(IntPtr.Zero, new ImageConverter().AddBeginCallback(null));
			// Even with a null argument, the marshaler maps null and IntPtr.Zero to each other in
			// both directions.
			var marshaler = Wrapper.ImageMarshaler.GetInstance(null);
			Assert.Null(marshaler.MarshalNativeToManaged(IntPtr.Zero));
			Assert.Equal(IntPtr.Zero, marshaler.MarshalManagedToNative(null));
		}
	}
}
