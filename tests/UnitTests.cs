/*
 * checks Unit.Draw against a five-frame strip drawn onto a 30x10 board through a white colour key,
 * reading pixels back: status 0 must show the first frame at Left/Top, status 13 must show whole
 * frames that vary across draws
 */
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using Xunit;

namespace Stones.Tests
{
	public class UnitTests
	{
		//five 19-pixel frames of different colours, the first with a white pixel at (1, 1)
		private static Bitmap Strip()
		{
			Bitmap strip = new Bitmap(95, 4);
			for (int x = 0; x < 95; x++)
				for (int y = 0; y < 4; y++)
					strip.SetPixel(x, y, Color.FromArgb(255, 40 * (x / 19) + 10, 100, 50));
			strip.SetPixel(1, 1, Color.White);
			return strip;
		}

		private static Bitmap Draw(Unit unit)
		{
			Bitmap board = new Bitmap(30, 10);
			ImageAttributes attr = new ImageAttributes();
			attr.SetColorKey(Color.White, Color.White);
			using (Graphics gx = Graphics.FromImage(board))
			{
				unit.Draw(gx, attr);
			}
			return board;
		}

		private static Unit Stone(int status)
		{
			return new Unit { Picture = Strip(), Left = 5, Top = 3, Width = 19, Height = 4, Status = status };
		}

		[Fact]
		public void DrawsLeftmostFrameAtItsPlaceThroughColourKey()
		{
			Unit unit = Stone(0);
			Bitmap board = Draw(unit);
			Assert.Equal(unit.Picture.GetPixel(0, 0), board.GetPixel(5, 3));
			Assert.Equal(unit.Picture.GetPixel(18, 3), board.GetPixel(23, 6));
			// (6, 4) is the strip's white pixel (1, 1) moved by Left 5 and Top 3, so the key
			// leaves it unpainted
			Assert.Equal(0, board.GetPixel(6, 4).A);
			// 5 + 19 = 24 lies just past the frame's width
			Assert.Equal(0, board.GetPixel(24, 3).A);
		}

		[Fact]
		public void ShuffledDrawsFlickerBetweenTheFiveFrames()
		{
			Unit unit = Stone(13);
			HashSet<int> frames = new HashSet<int>();
			for (int i = 0; i < 100; i++)
			{
				Bitmap board = Draw(unit);
				Color left = board.GetPixel(5, 5);
				Assert.Equal(left, board.GetPixel(23, 5));
				// red minus 10 divisible by 40 means a whole frame was drawn
				Assert.Equal(0, (left.R - 10) % 40);
				frames.Add(left.R);
			}
			Assert.True(frames.Count > 1);
		}
	}
}
