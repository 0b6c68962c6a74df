/*
 * Draws the current percentage as text centred over a standard progress bar. After the base
 * control handles a paint or colour message, WndProc gets the window's device context through
 * user32, draws the text with the configured colour and font, and releases the context. Setting
 * TextColor or TextFont invalidates the control so the next paint uses the new value.
 */
using System;
using System.Runtime.InteropServices;
using System.Drawing; // for Font and Color
using System.Windows.Forms; // for ProgressBar

namespace Selection
{ 
    /// <summary>
    /// textProgressBar类，自定义进度条
    /// </summary>
    class textProgressBar : ProgressBar
    {
        /// <summary>
        /// 进度条呈现的字体颜色
        /// </summary>
        private Color _TextColor = Color.Black;

        /// <summary>
        /// 进度条呈现的字体格式
        /// </summary>
        private Font _TextFont = new Font("SimSun ", 12f);

        /// <summary>
        /// DllImport是用来导入dll的 get
        /// </summary>
        /// <param name="hWnd"></param>
        /// <returns></returns>
        [DllImport("user32.dll ", EntryPoint = "GetWindowDC")]
        static extern IntPtr GetWindowDC(IntPtr hWnd);

        /// <summary>
        /// DllImport是用来导入dll的 release
        /// </summary>
        /// <param name="hWnd"></param>
        /// <param name="hDC"></param>
        /// <returns></returns>
        [DllImport("user32.dll ", EntryPoint = "ReleaseDC")]
        static extern int ReleaseDC(IntPtr hWnd, IntPtr hDC);

        /// <summary>
        /// 字体颜色公共属性
        /// </summary>
        public Color TextColor
        {
            get { return _TextColor; }
            set 
            {
                _TextColor = value;
                // Invalidating forces a repaint, and the text is drawn only on that paint path in
                // WndProc.
                this.Invalidate();
            }
        }

        /// <summary>
        /// 字体格式公共属性
        /// </summary>
        public Font TextFont
        {
            get { return _TextFont; }
            set 
            {
                _TextFont = value;
                this.Invalidate();
            }
        }

        /// <summary>
        /// 重写消息方法
        /// </summary>
        /// <param name="m"></param>
        protected override void WndProc(ref Message m)
        {
            // The base handler runs first, so the bar is painted before the text is drawn over it.
            base.WndProc(ref m);
            // 0xF表示Windows窗体重绘消息。
            //307 = 0x133 = WM_CTLCOLOREDIT。
            if (m.Msg == 0xf || m.Msg == 307)
            {
                //获取窗体句柄对应的DC
                IntPtr hDC = GetWindowDC(m.HWnd); 
                // A zero handle means no context was obtained. The base has already handled the
                // message, so only the text drawing is skipped.
                if (hDC.ToInt32() == 0) 
                {
                    return; 
                }
                // 从DC绘图
                Graphics g = Graphics.FromHdc(hDC); 
                //画笔颜色
                SolidBrush Brush = new SolidBrush(_TextColor); 
                //要在进度条中写入的文本内容
                string Text = string.Format("{0}%", (Value * 100) / Maximum); 
                //确定写入文本后的字符串长度
                SizeF MessageSize = g.MeasureString(Text, _TextFont); 
                //根据字符串长度确定写入进度条的坐标，保证文本出现在进度条最中间位置
                float X = (this.Width - MessageSize.Width) / 2;
                // Centring uses the measured size of a percentage computed with integer division.
                // Value 37 with Maximum 200 gives 3700 / 200 = 18, shown as "18%". A bar 200 wide
                // with text 40 wide gets X = 80.
                float Y = (this.Height - MessageSize.Height) / 2;
                //在进度条上绘制文本
                g.DrawString(Text, _TextFont, Brush, X, Y); 
                m.Result = IntPtr.Zero; 
                Brush.Dispose();
                // Brush and Graphics are disposed before the context is returned with ReleaseDC,
                // which pairs with the GetWindowDC call above.
                g.Dispose();
                // 释放DC资源
                ReleaseDC(m.HWnd, hDC); 
            }
        }
    }

}
