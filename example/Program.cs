// The start: the engine's part, as a console program. Commands come on standard input, one a line
// (tap X Y, drag X1 Y1 X2 Y2 SECONDS, wait SECONDS, goto NAME, quit).
using System;

Commands.Start();
Console.Write(Commands.Show());
string line;
while ((line = Console.ReadLine()) != null)
{
	bool going = Commands.Run(line);
	Console.Write(Commands.Show());
	if (!going) break;
}
