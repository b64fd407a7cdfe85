/*
 * Prints the caption of code args[1] in system named args[0].
 */
using System;
using Weltetro.Belnoro.Classification;

IClassificationSystemService service = new ClassificationSystemService();
Console.WriteLine(service.GetCaption(args[1], Enum.Parse<ClassificationSystem>(args[0])));
