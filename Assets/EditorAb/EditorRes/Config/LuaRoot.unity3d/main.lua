title = "main"
return 1 + 1
