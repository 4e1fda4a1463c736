/*
 * Maps four HTTP endpoints over the worker and worker-history repositories. The two GETs look up
 * by user code: one projects the latest history row into a LastShiftResult, and the other returns
 * the worker record as it is. Both POSTs first load the worker by SignInModel.User and answer 404
 * when it is absent. They check the password only when ApiConfig.RequiresPwdValidation is set.
 * /SignIn then appends a history row, while /AvisTrb hands back the stored Avis and blanks it.
 */
using ZenbeZo.Estandar.Api.Repos.Contracts;
using ZenbeZo.Estandar.Api.ApiModels;
using ZenbeZo.Estandar.Api.Models;
using ZenbeZo.Estandar.Api.Configuration;
using Microsoft.Extensions.Options;

namespace ZenbeZo.Estandar.Api.Endpoints;

/// <summary>
/// Represents a type used carry a set of method that store the endpoints for the authentication (SignIn)
/// </summary>
public static class SignInApi
{
    /// <summary>
    /// Method to register all endpoints related to the authentication (SignIn) in <see cref="WebApplication"/>
    /// </summary>
    /// <param name="app"></param>
    public static void RegisterSignInEndpoints(this WebApplication app)
    {
        app.MapGet("/GetLastShiftByUserCode", async (string userCode, ITrbHisRepository trbHisRepository) =>
        {
            if(await trbHisRepository.FindLastTrbHis(userCode) is TrbHis trbHis)
            {
                return new LastShiftResult()
                {
                    CodiTrb = trbHis.CodiTrb,
                    NomTrb = trbHis.Nom,
                    EntraSurt = trbHis.EntraSurt,
                    Data = trbHis.Data
                };
            }
            return null;
            
        });

        app.MapGet("/GetTrbByUserCode", async (string userCode, ITrbRepository trbRepository) =>
        {
            return await trbRepository.GetTrbByCode(userCode);
        });

        app.MapPost("/SignIn", async (SignInModel entity, ITrbHisRepository trbHisRepository, ITrbRepository trbRepository, IOptions<ApiConfig> configuration) =>
        {
            if(await trbRepository.GetTrbByCode(entity.User) is not Trb trb)
            {
                return Results.NotFound();
            }

            if(configuration.Value.RequiresPwdValidation)
            {
                if (trb.Pwd != entity.Password)
                {
                    return Results.Unauthorized();
                }
            }
            

            // Nom joins Nom and Cognoms with a space, so Nom "Ana" with Cognoms null becomes "Ana
            // ", which is stored untrimmed; only the response name is trimmed. Data and EntraSurt
            // come straight from the request rather than from the server clock.
            var trbHis = new TrbHis
            {
                CodiTrb = entity.User,
                Nom = trb.Nom+" "+trb.Cognoms,
                Accio = 8,
                Data = entity.DateShiftCalendar,
                EntraSurt = entity.ShiftInOut
            };

            await trbHisRepository.CreateTrbHis(trbHis);

            return Results.Ok(new SignInResult()
            {
                IsSignInOrSignOut = trbHis.EntraSurt,
                Name = trbHis.Nom.Trim()
            });
        });

       app.MapPost("/AvisTrb", async (SignInModel entity, ITrbRepository trbRepository, IOptions<ApiConfig> configuration) =>
        {
            if(await trbRepository.GetTrbByCode(entity.User) is not Trb trb)
            {
                return Results.NotFound();
            }
            if(configuration.Value.RequiresPwdValidation && trb.Pwd != entity.Password)
            {
                return Results.Unauthorized();
            }
            // The message is copied before Avis is cleared, so the response still carries the old
            // text while the worker record is reset to an empty string.
            var message = trb.Avis;
            trb.Avis = "";
            trbRepository.UpdateTrb(trb);

            return Results.Ok(new SignInResult()
            {
                IsSignInOrSignOut = message,
                Name = trb.Nom.Trim()
            });
        });
    }

}
