using System.IO;
using System.Text;

namespace Calvirix.Hipaa.CMS1500Tools {
    // Reads an 837P (X12 professional claim) file and shows the claims it holds.
    static class H837PDF {
        public static void Show837() {
            var f = Util.OpenFile(Util.FileKind.H837);
            if(string.IsNullOrEmpty(f)) {
                return;
            }
            Util.Info(ReadClaims(File.ReadAllText(f)));
        }

        // The ISA segment has a fixed length: its 4th character separates elements and its 106th
        // ends segments. A claim's patient is the subscriber (NM1*IL) unless a patient's own name
        // (NM1*QC) comes after it.
        private static string ReadClaims(string x12) {
            var text = new StringBuilder();
            string[] patient = null;
            foreach(var segment in x12.Split(x12[105])) {
                var e = segment.Trim().Split(x12[3]);
                if(e[0] == "NM1" && (e[1] == "IL" || e[1] == "QC")) {
                    patient = e;
                } else if(e[0] == "CLM") {
                    text.AppendLine($"Claim {e[1]}: {patient?[3]}, {patient?[4]}, total charge {e[2]}");
                }
            }
            return text.Length == 0 ? "No claims in this file." : text.ToString();
        }
    }
}
