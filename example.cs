/*
 * Prints the time, then for each hour-offset argument, the converted time and zone id.
 */
#:project src
using System;
using Datetime.Selvorio.info;

DateTimeW datetime = new DateTimeW();
Console.WriteLine(datetime.Now());
foreach (String offset in args) {
    Console.WriteLine(datetime.setTimeZone(Double.Parse(offset)) + " " + datetime.getTimeZone());
}
