using System;
using System.Drawing.Imaging;
using System.Drawing;

namespace ObviLio
{
	/// <summary>
	/// Wraps a Bitmap for direct pixel access. Call BeginWrite or BeginRead before
	/// SetPixel/GetPixel and End afterwards; any other format falls back to the slow Bitmap methods
	/// and needs no lock.
	/// </summary>
	internal class FastBitmap
	{
		Bitmap bitmap;
		BitmapData data;
		Rectangle rect;
		bool locked;
		bool unsupportedFormat;

		public FastBitmap(int width, int height)
		{
			bitmap = new Bitmap(width, height);
			rect = new Rectangle(0, 0, width, height);

			// A new Bitmap(width, height) defaults to 32bpp ARGB, so maps created here always use
			// the pointer path.
			if (bitmap.PixelFormat==PixelFormat.Format32bppArgb) //...to enable original bitmap's opacity
				unsupportedFormat = false;
			else
				unsupportedFormat = true; //...easy to extend here to support more formats

		}

		public void Dispose()
		{
			if (bitmap != null)
			{
				bitmap.Dispose();
			}
		}

		public FastBitmap(Bitmap bitmap)
		{
			this.bitmap = bitmap;
			rect = new Rectangle(0,0,bitmap.Width,bitmap.Height);

			if (bitmap.PixelFormat == PixelFormat.Format32bppArgb) //...to enable original bitmap's opacity
				unsupportedFormat=false;
			else
				unsupportedFormat= true; //...easy to extend here to support more formats

		}

		public void BeginWrite()
		{
			if (unsupportedFormat) return;
			
			//...Lock the bitmap's bits.  
			//...Represents the attributes of a bitmap image such as the pixel 
			//...data of an image and its pixel format
			data = bitmap.LockBits(rect,
				ImageLockMode.WriteOnly,
				bitmap.PixelFormat);

			// Set locked true
			locked=true; 
			//...See UnlockBits method below - we should use it on the same bitmap at end of process
		}

		public void BeginRead()
		{
			if (unsupportedFormat) return;

			//...Lock the bitmap's bits.  
            data = bitmap.LockBits(rect,
												ImageLockMode.ReadOnly,
												bitmap.PixelFormat);

			// Set locked true
			locked=true; 
			//...See UnlockBits method below - we should use it on the same bitmap at end of process
		}

		// Write SetPixel
		public unsafe void SetPixel(int x, int y, Color color)
		{
			// Non-ARGB bitmaps take this path, which works even when no lock has been taken.
			if (unsupportedFormat)
			{
				bitmap.SetPixel(x,y,color);
				return;
			}

			if (!locked)
			{
				throw new Exception("FastBitmap SetPixel - bits not locked.");				
			}

			// Fast path assumes 32bpp ARGB, so each pixel is 4 bytes in B,G,R,A order; Stride is
			// used for rows because it can exceed width*4.
			byte* pTarget = (byte *)data.Scan0.ToPointer() + y * data.Stride + x*4;

		  *(pTarget) = color.B; 			  
		  *(pTarget + 1) = color.G; 
		  *(pTarget + 2) = color.R;
		  *(pTarget + 3) = color.A;

		}

		// Read GetPixel
		public unsafe Color GetPixel(int x, int y)
		{
			Color pixel = Color.Magenta;
			if (unsupportedFormat)
			{
				pixel = bitmap.GetPixel(x,y);
				return pixel;
			}

			if (!locked)
			{
				throw new Exception("FastBitmap GetPixel - bits not locked.");				
			}

			byte* pSource = (byte *)data.Scan0.ToPointer() + y * data.Stride + x*4;

			pixel=Color.FromArgb(*(pSource+3),*(pSource+2),*(pSource+1),*pSource); 
		  
			return pixel;
		}
		
		public void End()
		{
			// UnlockBits must match the earlier LockBits on this bitmap, so End is only valid
			// after a Begin call.
			if (unsupportedFormat) return;

			//...Release the lock of bitmap
			bitmap.UnlockBits(data); 					
			locked=false;
			// We have to use BeginWrite or BeginRead again to write/read !
		}

		public Bitmap Bitmap
		{
			get { return bitmap; }
		}

	}
}
