/*
 * Holds one worker record as loaded by ITrbRepository. The endpoints read Nom, Cognoms, Pwd and
 * Avis, and write only Avis. /GetTrbByUserCode serializes the whole object as its response, apart
 * from the JsonIgnore members.
 */
using System;
using System.Text.Json.Serialization;

namespace ZenbeZo.Estandar.Api.Models;

public class Trb
{
    /// <summary>
    /// The null! initializer lets this non-nullable property compile without a constructor; it
    /// stays null until the repository fills it.
    /// </summary>
    public string CodiTrb { get; set; } = null!;

    /// <summary>
    /// This uses the same null! pattern, and /SignIn and /AvisTrb call Nom.Trim() without a null
    /// check, so a loaded record must carry a value here.
    /// </summary>
    public string Nom { get; set; } = null!;

    /// <summary>
    /// Cognoms is nullable, and /SignIn appends it after a space, so Nom "Ana" with Cognoms null
    /// becomes "Ana " in the history row and "Ana" in the trimmed response.
    /// </summary>
    public string? Cognoms { get; set; }

    public string? Dni { get; set; }

    public string? Nass { get; set; }

    public string? Dir { get; set; }

    public string? Cp { get; set; }

    public string? Pob { get; set; }

    public string? Prv { get; set; }

    public string? Tel1 { get; set; }

    public string? Tel2 { get; set; }

    public string? Tel3 { get; set; }

    public string? Obs { get; set; }

    public string? Categoria { get; set; }

    public string? Contrato { get; set; }

    public string? Comentari { get; set; }

    public DateTime? DataInici { get; set; }

    public DateTime? DataFinal { get; set; }

    public decimal TipusAcces { get; set; }

    public DateTime? DataNeix { get; set; }

    public decimal XoferSiNo { get; set; }

    public decimal AjudantSiNo { get; set; }

    public decimal ActiuSiNo { get; set; }

    public string? CodiBase { get; set; }

    public string? CodiZon { get; set; }

    public string? CodiSec { get; set; }

    public string? CodiEmp { get; set; }

    public decimal MinutsDinar { get; set; }

    public decimal MinutsSopar { get; set; }

    public decimal MinutsEsmortzar { get; set; }

    public string? CodiTor { get; set; }

    public decimal MetgeSiNo { get; set; }

    public decimal EnferSiNo { get; set; }

    public string? CodiRut { get; set; }

    public string? NumTts { get; set; }

    public string? Carnets { get; set; }

    public string? CodiTarExtra { get; set; }

    public string? CodiTarHora { get; set; }

    public string? Talles { get; set; }

    public string? CodiCco { get; set; }

    public string? NumFct { get; set; }

    public string? Cc { get; set; }

    public DateTime? DataRenovar { get; set; }

    public decimal TantX100Iva { get; set; }

    public decimal TantX100Irpf { get; set; }

    public DateTime? DataRenova { get; set; }

    /// <summary>
    /// /AvisTrb reads this value and then sets it to an empty string, returning the old text in
    /// SignInResult.IsSignInOrSignOut.
    /// </summary>
    public string? Avis { get; set; }

    public string? CodiCat { get; set; }

    public string? CodiAer { get; set; }

    /// <summary>
    /// JsonIgnore keeps this value out of the JSON that /GetTrbByUserCode returns.
    /// </summary>
    [JsonIgnore]
    public string? PwdWeb { get; set; }

    public string? EMail { get; set; }

    public decimal TipusWeb { get; set; }

    public string? EstatCivil { get; set; }

    public string? NomParella { get; set; }

    public string? DniParella { get; set; }

    public string? TreballAnterior1 { get; set; }

    public string? TreballAnterior2 { get; set; }

    public string? TreballAnterior3 { get; set; }

    public string? CarrecAnterior1 { get; set; }

    public string? CarrecAnterior2 { get; set; }

    public string? CarrecAnterior3 { get; set; }

    public decimal Fills { get; set; }

    /// <summary>
    /// Pwd is also excluded from JSON output. /SignIn and /AvisTrb compare it with
    /// SignInModel.Password by string equality, and only when RequiresPwdValidation is true. A null
    /// Pwd matches a null Password.
    /// </summary>
    [JsonIgnore]
    public string? Pwd { get; set; }

    public string? CodiExtern { get; set; }

    public string? Sexe { get; set; }

    public string? CodiVhi { get; set; }

    public DateTime? DataAnti { get; set; }

    public decimal AltresSiNo { get; set; }

    public string? Idioma { get; set; }

    public string? CodiTco { get; set; }

    public decimal Tarjeta { get; set; }

    public decimal UrgentSiNo { get; set; }

    public DateTime? DataFill1 { get; set; }

    public DateTime? DataFill2 { get; set; }

    public DateTime? DataFill3 { get; set; }

    public DateTime? DataFill4 { get; set; }

    public string? Iban { get; set; }

    public string? CodiAgr { get; set; }

    public DateTime? DataFill5 { get; set; }

    public decimal TesSiNo { get; set; }

    public decimal ConciliacioVidaFamiliarSiNo { get; set; }

    public DateTime? DataAlta { get; set; }

    public string? CodiUsu { get; set; }

    public decimal HomeSiNo { get; set; }

    public decimal HabilitatSiNo { get; set; }

    public decimal HoresAnualsConveni { get; set; }

    public decimal HoresAnualsFormacioAnyActual { get; set; }

    public decimal HoresAnualsFormacioAnyAnterior { get; set; }

    public string? CodiDel { get; set; }
}
