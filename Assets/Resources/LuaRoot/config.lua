-- plain settings, no C# module
move_speed = 3 * 2
names = { "ash", "oak" }
