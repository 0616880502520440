/*
 * Reads the screen DPI once, at construction, and exposes it along with scale factors relative to
 * 96 DPI.
 */
using System;
using System.Drawing;

namespace Pellelor.Model
{
    public sealed class PellelorDpi
    {
        /// <summary>
        /// These defaults are overwritten in the constructor.
        /// </summary>
        private readonly float _X      = 96.0F;
        private readonly float _Y      = 96.0F;
        private readonly float _X_Rate = 1.0F;
        private readonly float _Y_Rate = 1.0F;

        public PellelorDpi()
        {
            // A zero handle gives a Graphics object for the desktop screen, and the using block
            // disposes it once the values are read.
            using (Graphics g = Graphics.FromHwnd(IntPtr.Zero))
            {
                _X = g.DpiX;
                _Y = g.DpiY;

                // At 144 DPI the rate is 144 / 96 = 1.5, and at 96 DPI it is 1.0.
                _X_Rate = _X / 96.0F;
                _Y_Rate = _Y / 96.0F;
            }
        }

        public float X
        {
            get
            {
                return _X;
            }
        }

        public float Y
        {
            get
            {
                return _Y;
            }
        }

        public float X_Rate
        {
            get
            {
                return _X_Rate;
            }
        }

        public float Y_Rate
        {
            get
            {
                return _Y_Rate;
            }
        }
    }
}
