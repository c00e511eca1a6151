using System.Drawing;
using System.Drawing.Imaging;

namespace Stones.Example
{
	//draws four stones of a strip on one board: the first still, the others being shuffled
	public class Program
	{
		public static void Main(string[] args)
		{
			//a 32-bit copy: Mono applies a colour key to 32-bit images only
			Bitmap strip = new Bitmap(Image.FromFile(args[0]));
			Bitmap board = new Bitmap(4 * 21, strip.Height);
			ImageAttributes attr = new ImageAttributes();
			attr.SetColorKey(Color.White, Color.White);
			using (Graphics gx = Graphics.FromImage(board))
			{
				for (int i = 0; i < 4; i++)
				{
					Unit unit = new Unit();
					unit.Picture = strip;
					unit.Left = i * 21;
					unit.Width = 19;
					unit.Height = strip.Height;
					unit.Status = i == 0 ? 0 : 13;
					unit.Draw(gx, attr);
				}
			}
			board.Save(args[1], ImageFormat.Png);
		}
	}
}
