/*
 * A ProgressBar that paints itself: a fill proportional to Value, drawn over a fully transparent
 * background, with a percentage caption centred on top.
 */
using System.Windows.Forms;
using System.Drawing;

namespace Omega.Launcher.Source_files
{
    class CustomProgressBar : ProgressBar
    {
        public CustomProgressBar()
        {
            // Configura o ProgressBar para ser desenhado manualmente
            this.SetStyle(ControlStyles.UserPaint, true);
            this.ForeColor = Color.Green;          // Cor da barra de progresso
            this.BackColor = Color.Gray;            // Cor de fundo do ProgressBar
        }
        protected override void OnPaint(PaintEventArgs e)
        {
            Rectangle rect = this.ClientRectangle;
            Graphics g = e.Graphics;

            //Fundo total transparente
            using (SolidBrush backgroundBrush = new SolidBrush(Color.FromArgb(0, Color.Black)))
            {
                // A brush with alpha 0 leaves the pixels unchanged, so this fill paints nothing
                // visible.
                g.FillRectangle(backgroundBrush, rect);
            }

            // Define o tamanho da barra de progresso com base no valor
            float percent = (float)this.Value / this.Maximum;
            // The fill width is the client width times Value / Maximum, truncated to an int. For
            // example, width 200, Value 37 and Maximum 100 give 74 pixels.
            Rectangle progressRectangle = new Rectangle(
                0, 0,
                (int)(rect.Width * percent),
                rect.Height
            );

            // Desenha a barra de progresso
            using (SolidBrush progressBrush = new SolidBrush(Color.FromArgb(255, 33, 174, 60)))
            {
                g.FillRectangle(progressBrush, progressRectangle);
            }
            // The caption prints Value directly, so it matches the real percentage only when
            // Maximum is 100.
            string text = $"Atualização do cliente em: {this.Value}%";

            // Desenha o texto
            using (Font font = new Font("Segoe UI", 5, FontStyle.Bold))
            using (SolidBrush textBrush = new SolidBrush(Color.Black))
            using (StringFormat sf = new StringFormat
            {
                Alignment = StringAlignment.Center,
                LineAlignment = StringAlignment.Center
            })
            {
                g.DrawString(text, font, textBrush, rect, sf);
            }
        }
    }
}
