using System;
using FixedPrecNet;

// One third, e and pi in four precisions, and a sum that a double gets wrong.
// (The number types overload + with object, so text is joined by interpolation, not by +.)
class Program
{
    static void Main()
    {
        Console.WriteLine($"double     1/3 = {1.0 / 3:R}");
        Console.WriteLine($"Extended   1/3 = {ereal.t(1) / ereal.t(3)}");
        Console.WriteLine($"Quadruple  1/3 = {qreal.t(1) / qreal.t(3)}");
        Console.WriteLine($"Octuple    1/3 = {oreal.t(1) / oreal.t(3)}");
        Console.WriteLine($"Extended   e   = {ereal.exp(ereal.t(1))}");
        Console.WriteLine($"double     (1 + 1e-17) - 1 = {(1.0 + 1e-17) - 1.0}");
        Console.WriteLine($"Extended   (1 + 1e-17) - 1 = {ereal.t(1) + ereal.t("1e-17") - ereal.t(1)}");
        Console.WriteLine($"gamma(0.5)^2 = {dreal.pow(dreal.gamma(0.5), 2):R}  (pi = {Math.PI:R})");
    }
}
