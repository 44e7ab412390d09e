-- HUD wave totals; needs the C# module "calc"
local calc = require "calc"
local wave = { 3, 4, 5 }
total = 0
for _, v in ipairs(wave) do
  total = calc.add(total, v)
end
