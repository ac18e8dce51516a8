// Stand-in of Unity's engine (UnityEngine.dll): Texture2D keeping its size and pixels, and Sprite.
// LoadImage reads only the size from a PNG header and keeps the encoded bytes (no decoding).
using System;

namespace UnityEngine
{
    public class Texture : Object
    {
        public int width { get; protected set; }
        public int height { get; protected set; }
    }

    public class Texture2D : Texture
    {
        Color32[] m_Pixels = new Color32[0];
        byte[] m_Encoded;

        internal Texture2D() { }
        public Texture2D(int width, int height) { Resize(width, height); }

        void Resize(int w, int h) { width = w; height = h; m_Pixels = new Color32[w * h]; }

        public void SetPixels32(Color32[] colors)
        {
            if (colors.Length < m_Pixels.Length) throw new ArgumentException("Texture2D.SetPixels32: array size must be at least width*height");
            Array.Copy(colors, m_Pixels, m_Pixels.Length);
        }

        public Color32[] GetPixels32() { return (Color32[])m_Pixels.Clone(); }
        public void Apply() { }

        public bool LoadImage(byte[] data)
        {
            // Only PNG data is accepted here and its pixels are never decoded, so EncodeToPNG
            // gives back these same bytes; Unity also reads JPG and decodes the pixels.
            if (data == null || data.Length < 24 || data[1] != 'P' || data[2] != 'N' || data[3] != 'G') return false;
            Resize(BigEndian(data, 16), BigEndian(data, 20));
            m_Encoded = data;
            return true;
        }

        static int BigEndian(byte[] b, int i) { return b[i] << 24 | b[i + 1] << 16 | b[i + 2] << 8 | b[i + 3]; }

        public byte[] EncodeToPNG() { return m_Encoded; }
    }

    public class Sprite : Object
    {
        public Texture2D texture { get; private set; }
        public Rect rect { get; private set; }

        public static Sprite Create(Texture2D texture, Rect rect, Vector2 pivot) { return new Sprite { texture = texture, rect = rect }; }
    }
}
