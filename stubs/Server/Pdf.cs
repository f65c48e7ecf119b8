// Stand-in for the company's server's document generator, for trying and testing the app: writes a
// small valid PDF, one A4 page of plain text lines in Helvetica.
using System.Text;

namespace TelteNex.Server;

public static class Pdf
{
    public static byte[] Write(IEnumerable<string> lines)
    {
        var text = new StringBuilder("BT /F1 12 Tf 16 TL 50 790 Td\n");
        foreach (var line in lines)
            text.Append('(').Append(Escape(line)).Append(") Tj T*\n");
        text.Append("ET");
        var objects = new[]
        {
            "<< /Type /Catalog /Pages 2 0 R >>",
            "<< /Type /Pages /Kids [3 0 R] /Count 1 >>",
            "<< /Type /Page /Parent 2 0 R /MediaBox [0 0 595 842] /Resources << /Font << /F1 4 0 R >> >> /Contents 5 0 R >>",
            "<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica >>",
            $"<< /Length {text.Length} >>\nstream\n{text}\nendstream",
        };
        var pdf = new StringBuilder("%PDF-1.4\n");
        var offsets = new List<int>();
        for (int i = 0; i < objects.Length; i++)
        {
            offsets.Add(pdf.Length);
            pdf.Append($"{i + 1} 0 obj\n{objects[i]}\nendobj\n");
        }
        int xref = pdf.Length;
        pdf.Append($"xref\n0 {objects.Length + 1}\n0000000000 65535 f \n");
        foreach (var o in offsets) pdf.Append($"{o:D10} 00000 n \n");
        pdf.Append($"trailer\n<< /Size {objects.Length + 1} /Root 1 0 R >>\nstartxref\n{xref}\n%%EOF\n");
        return Encoding.ASCII.GetBytes(pdf.ToString());
    }

    // Text is kept to printable ASCII, so one character is one byte and the offsets hold.
    static string Escape(string s) =>
        new string((s ?? "").Select(c => c < 32 || c > 126 ? '?' : c).ToArray())
            .Replace("\\", "\\\\").Replace("(", "\\(").Replace(")", "\\)");
}
