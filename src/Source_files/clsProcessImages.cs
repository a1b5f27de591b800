/*
 * Turns a form into a borderless, irregularly shaped window drawn from the embedded resource A.
 * The bitmap is first copied to 32-bit ARGB, with near-magenta pixels made transparent or faded.
 * The alpha channel is then scanned row by row into runs of visible pixels, which form a Region
 * that clips the window. Both passes read raw pixel bytes in B, G, R, A order through LockBits.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using System.Runtime.InteropServices;
using Omega.Launcher.Properties;

namespace Omega.Launcher.Source_files
{
    class clsProcessImages
    {
        /// <summary>
        /// Usa a imagem 'A' (sprite com R=255,G=0,B=255 para fundo) para criar um Form com fundo transparente
        /// e recortado respeitando o alpha/magenta.
        /// </summary>
        /// <param name="form">Form alvo</param>
        /// <param name="stretch">Se true, estica a imagem para preencher a janela; se false, usa o tamanho natural do sprite</param>
        /// <param name="magentaTolerance">Tolerância (0-255) para reconhecer R=255,G=0,B=255 (opcional)</param>
        /// <param name="alphaThreshold">Pixels com alpha > alphaThreshold serão visíveis (0-255, default 10)</param>
        public static void ApplyMagentaTransparentShape(Form form, bool stretch = false, int magentaTolerance = 30, byte alphaThreshold = 10)
        {
            if (form == null) throw new ArgumentNullException(nameof(form));

            // alphaBmp becomes the form's background image and is not disposed here, so it stays
            // alive for the form's painting.
            Bitmap alphaBmp;
            // carrega como Bitmap (cópia) para não travar o resource
            using (Bitmap src = new Bitmap(Omega.Launcher.Properties.Resources.A))
            {
                // Cria uma cópia com canal Alpha (32bpp) e converte quaisquer pixels magenta em transparência
                alphaBmp = ConvertMagentaToTransparent(src, magentaTolerance);
            }

            // prepara form: remove bordas para dar visual "sem janela"
            form.SuspendLayout();
            form.FormBorderStyle = FormBorderStyle.None;
            form.StartPosition = FormStartPosition.CenterScreen;

            // seta imagem de fundo e layout
            form.BackgroundImage = alphaBmp;
            // With stretch, the form keeps its current size and the region is scaled to it.
            // Without stretch, ClientSize is set to the sprite so region pixels map one-to-one
            // onto the window.
            form.BackgroundImageLayout = stretch ? ImageLayout.Stretch : ImageLayout.None;

            // configura tamanho natural do form (se não estiver esticando, o form terá o tamanho do sprite)
            if (!stretch)
                form.ClientSize = alphaBmp.Size;

            // define a região com base no canal alpha (pixels com alpha alto viram região visível)
            form.Region = BitmapToRegionFromAlpha(alphaBmp, alphaThreshold, form.ClientSize, stretched: stretch);

            form.ResumeLayout();
        }

        // -------------------------
        // CONVERSÃO: ARGBish -> ARGB com converted alpha
        // -------------------------
        // Converte qualquer pixel "magenta" (ou próximo) para alpha=0, mantendo os demais.
        private static Bitmap ConvertMagentaToTransparent(Bitmap src, int tolerance)
        {
            Bitmap dst = new Bitmap(src.Width, src.Height, PixelFormat.Format32bppArgb);

            Rectangle rect = new Rectangle(0, 0, src.Width, src.Height);
            BitmapData srcData = src.LockBits(rect, ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);
            BitmapData dstData = dst.LockBits(rect, ImageLockMode.WriteOnly, PixelFormat.Format32bppArgb);

            // Stride times height covers every row. At 4 bytes per pixel, stepping by 4 visits
            // each pixel exactly once.
            int bytes = Math.Abs(srcData.Stride) * src.Height;
            byte[] s = new byte[bytes];
            byte[] d = new byte[bytes];

            Marshal.Copy(srcData.Scan0, s, 0, bytes);

            for (int i = 0; i < bytes; i += 4)
            {
                byte b = s[i];
                byte g = s[i + 1];
                byte r = s[i + 2];
                byte a = s[i + 3];

                // checa se é magenta (R=255,G=0,B=255) dentro da tolerância
                int dr = r - 255;
                int dg = g;
                int db = b - 255;
                // Euclidean distance from pure magenta in RGB, with alpha ignored. For example,
                // R=240, G=10, B=250 gives sqrt(225+100+25) ≈ 18.7, which is within the default
                // tolerance of 30, so the pixel becomes fully transparent.
                double dist = Math.Sqrt(dr * dr + dg * dg + db * db);

                if (dist <= tolerance)
                {
                    // transforma em totalmente transparente
                    d[i] = 0; d[i + 1] = 0; d[i + 2] = 0; d[i + 3] = 0;
                }
                else if (dist <= tolerance * 2)
                {
                    // suaviza levemente (feather):
                    // atenua o alpha proporcionalmente entre tolerance e tolerance*2
                    double t = (dist - tolerance) / tolerance; // 0..1
                    if (t < 0) t = 0; if (t > 1) t = 1;
                    // Between tolerance and twice the tolerance, alpha is scaled by how far past
                    // tolerance the pixel lies. For example, with tolerance 30 and dist 45, t =
                    // 0.5, so an opaque pixel gets alpha 127. The colour bytes are kept unchanged.
                    byte newA = (byte)(a * t);
                    d[i] = b; d[i + 1] = g; d[i + 2] = r; d[i + 3] = newA;
                }
                else
                {
                    // mantém pixel original
                    d[i] = b; d[i + 1] = g; d[i + 2] = r; d[i + 3] = a;
                }
            }

            // The result is copied in one block and both bitmaps are unlocked. The source bitmap
            // is disposed by the caller's using block.
            Marshal.Copy(d, 0, dstData.Scan0, bytes);

            src.UnlockBits(srcData);
            dst.UnlockBits(dstData);

            return dst;
        }

        // -------------------------
        // CONVERSÃO: ALPHA-> REGION (com escala opcional para stretch)
        // -------------------------
        // Percorre o bitmap com canal alpha e cria uma Region marcando apenas as linhas onde alpha > threshold.
        // Se stretched==true, calcula o fator de escala para o Region refletir a imagem esticada dentro do form.
        private static Region BitmapToRegionFromAlpha(Bitmap bmp, byte alphaThreshold, Size targetSize, bool stretched)
        {
            // garante formato previsível
            // bmp já é 32bpp argb presumivelmente (BackgroundImage convertido acima)
            Rectangle rect = new Rectangle(0, 0, bmp.Width, bmp.Height);
            BitmapData data = bmp.LockBits(rect, ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);

            int stride = data.Stride;
            int bytes = Math.Abs(stride) * bmp.Height;
            byte[] raw = new byte[bytes];
            Marshal.Copy(data.Scan0, raw, 0, bytes);

            // fator de escala entre bitmap e área do form (se ImageLayout.Stretch)
            double scaleX = 1.0;
            double scaleY = 1.0;
            if (stretched)
            {
                // These factors map bitmap pixels to form pixels. For example, a 300-wide sprite
                // stretched to 600 gives scaleX = 2, so a run at x=10 of width 5 becomes x=20 with
                // width 10.
                scaleX = (double)targetSize.Width / bmp.Width;
                scaleY = (double)targetSize.Height / bmp.Height;
            }

            // cria um Region acumulando Rectangles por "scanline"
            using (GraphicsPath gp = new GraphicsPath())
            {
                // percorre cada linha y e agrupa runs consecutivos de x com alpha > threshold
                for (int y = 0; y < bmp.Height; y++)
                {
                    // runStart is -1 while outside a visible run; otherwise it holds the first
                    // visible x of the current run.
                    int runStart = -1;

                    for (int x = 0; x < bmp.Width; x++)
                    {
                        // The row offset uses stride rather than width times 4, so the indexing
                        // follows the bitmap's actual memory layout.
                        int idx = y * stride + x * 4;
                        // pixel order = B,G,R,A (little-endian)
                        byte alpha = raw[idx + 3];

                        bool visible = alpha > alphaThreshold;

                        if (visible)
                        {
                            if (runStart == -1) runStart = x;
                        }
                        else
                        {
                            if (runStart != -1)
                            {
                                // fecha run
                                AddScaledRect(gp, runStart, y, x - runStart, 1, scaleX, scaleY);
                                runStart = -1;
                            }
                        }
                    }

                    // fim da linha com run pendente
                    if (runStart != -1)
                    {
                        // A run that reaches the right edge has no hidden pixel to close it, so it
                        // is closed here with the remaining width.
                        AddScaledRect(gp, runStart, y, bmp.Width - runStart, 1, scaleX, scaleY);
                    }
                }

                bmp.UnlockBits(data);

                return new Region(gp);
            }
        }

        /// <summary>
        /// Scales one run to form coordinates, then rounds each coordinate separately. For example,
        /// x=10, y=4, w=5, h=1 with sx=2 and sy=1.5 gives 20, 6, 10, 1.5, and the height rounds to
        /// 2.
        /// </summary>
        private static void AddScaledRect(GraphicsPath path, int x, int y, int w, int h, double sx, double sy)
        {
            // aplica fatores de escala (float precision)
            RectangleF rf = new RectangleF((float)(x * sx), (float)(y * sy), (float)(w * sx), (float)(h * sy));
            // arredonda para Rectangle para reduzir artefatos
            Rectangle r = Rectangle.Round(rf);
            path.AddRectangle(r);
        }
    }
}
