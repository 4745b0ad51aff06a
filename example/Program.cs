/*
 * Prints the dialog caption, the empty-bridge message and the range message for 32.
 */
using System;
using RSWhoGlobalization;

Console.WriteLine(GeneralRes.RSWhoDialogCaption);
Console.WriteLine(RSWhoMessageAndWarning.BridgeNameEmptyMessage);
Console.WriteLine(string.Format(RSWhoMessageAndWarning.PointToPointListOutofRange, 32));
