/*
 * Holds one history row, which /SignIn builds from a Trb and a SignInModel and
 * /GetLastShiftByUserCode maps back into a LastShiftResult.
 */
using System;

namespace ZenbeZo.Estandar.Api.Models;

public class TrbHis
{
    public DateTime? Data { get; set; }

    public string CodiTrb { get; set; } = null!;

    public string Nom { get; set; } = null!;

    public string EntraSurt { get; set; } = null!;

    public decimal Accio { get; set; }

    public string? CodiVhi { get; set; }

    public string CodiUsu { get; set; } = null!;

    public int Sys215 { get; set; }
}
