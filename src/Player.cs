// Plays Unity's part: a frame a line read, as "drag 120 80 q", "up space", "escape".
using UnityEngine;

// Drives GameScript from standard input, one line per frame: drag or up sends that mouse message
// before Update, every word counts as a held key, and the ball's state prints after.
var ball = new GameObject();
var rb = new Rigidbody { gameObject = ball };
var script = new GameScript { gameObject = ball };
ball.AddRange([rb, script]);
script.SendMessage("Start");
string line;
while (!Application.quit && (line = System.Console.ReadLine()) != null)
{
    var words = line.Split(' ');
    Input.keys = words;
    if (words[0] == "drag")
    {
        // A drag line lacking two numbers throws.
        Input.mousePosition = new(float.Parse(words[1]), float.Parse(words[2]), 0);
        script.SendMessage("OnMouseDrag");
    }
    if (words[0] == "up") script.SendMessage("OnMouseUp");
    script.SendMessage("Update");
    System.Console.WriteLine($"{ball.transform.position} {ball.transform.rotation.yDegrees} {rb.force} {rb.torque} {Cursor.visible}");
}
