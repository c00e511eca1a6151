/*
 * Holds one piece's bitmap, position, size, step and status, and draws it onto a Graphics. Draw
 * copies a Width-by-Height region from the bitmap's top edge into the rectangle at Left/Top, so
 * Picture, Width and Height must be set before drawing. When Status is 13 the source region shifts
 * sideways at random on each call.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;

namespace Stones
{
	public class Unit
	{
		//图片
		private Bitmap UnitPicture; 

		//宽度
		private int UnitWidth = 0;
		//高度
		private int UnitHeight = 0;

		//每次的迁移距离
		private int UnitStepX = 2;
		private int UnitStepY = 2;
		//左边界
		private int UnitLeft = 0;
		//上边界
		private int UnitTop = 0;
		//是否揭开
		private int UnitStatus = 0;
		private string UnitName = "";



		public Unit()
		{
		}

		//图
		public Bitmap Picture
		{
			get {return UnitPicture;}
			set {UnitPicture = value;}
		}
		//名字
		public string Name
		{
			get {return UnitName;}
			set {UnitName = value;}
		}
		//上边界
		public int Top
		{
			get {return UnitTop;}
			set {UnitTop = value;}
		}
		//左边界
		public int Left
		{
			get {return UnitLeft;}
			set {UnitLeft = value;}
		}
		//每次底迁移距离
		public int StepX
		{
			get {return UnitStepX;}
			set {UnitStepX = value;}
		}
		public int StepY
		{
			get {return UnitStepY;}
			set {UnitStepY = value;}
		}
		//是否揭开
		public int Status
		{
			get {return UnitStatus;}
			set {UnitStatus = value;}
		}
		//高度
		public int Height 
		{
			get {return UnitHeight;}
			set {UnitHeight = value;}
		}
		//宽度
		public int Width
		{
			get {return UnitWidth;}
			set {UnitWidth = value;}
		}
		//画图
		public void Draw(Graphics gx, ImageAttributes attr)
		{
			// Status 13 truncates NextDouble()*5 to 0–4 and multiplies by 19, so the source x is
			// 0, 19, 38, 57 or 76 and repeated draws jump between those regions.
			if (UnitStatus == 13)
			{//如果状态为在混淆中
				gx.DrawImage(UnitPicture, new Rectangle(this.UnitLeft, this.UnitTop, this.UnitWidth, this.UnitHeight),
					(int)(this.random.NextDouble() * 5) * 19, 0, this.UnitWidth, this.UnitHeight, GraphicsUnit.Pixel, attr
					);
			}
			else
			{
				// Every other status copies from the bitmap's top-left corner.
				gx.DrawImage(UnitPicture, new Rectangle(this.UnitLeft, this.UnitTop, this.UnitWidth, this.UnitHeight),
					0, 0, this.UnitWidth, this.UnitHeight, GraphicsUnit.Pixel, attr
					);
			}
		}

		//随机数
		private Random random = new System.Random();

	}
}
