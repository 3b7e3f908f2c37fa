using System;
using System.Globalization;
using VideoModifier;

// Prints a few texts from each string table, each under its key. An optional culture name
// (for example es-ES) is first set as both classes' Culture.
if (args.Length > 0) {
    CultureInfo culture = new CultureInfo(args[0]);
    MPEG4Toolkit_EN_US.Culture = culture;
    MFE_ES_ES.Culture = culture;
}

Print("about", MPEG4Toolkit_EN_US.about);
Print("aspectratioerror", MPEG4Toolkit_EN_US.aspectratioerror);
Print("newversion", MPEG4Toolkit_EN_US.newversion);
Print("add", MFE_ES_ES.add);
Print("empty", MFE_ES_ES.empty);
Print("overwriteerror", MFE_ES_ES.overwriteerror);

static void Print(string key, string text) {
    Console.WriteLine(key);
    Console.WriteLine("    " + text);
}
