namespace Calvirix.Hipaa.CMS1500Tools {
    // Templates are FDF files in the templates folder.
    static class Template {
        public static string Open() => Util.OpenFile(Util.FileKind.Template);

        public static string SaveAs() => Util.SaveFile(Util.FileKind.Template);
    }
}
