using Catfish.Areas.Applets.Services;
using Catfish.Core.Services;
using Catfish.Helper;
using Catfish.Services;
using Microsoft.AspNetCore.Builder;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using Piranha.AspNetCore.Services;
using Piranha.Manager;

var builder = WebApplication.CreateBuilder(args);

builder.Services.AddControllersWithViews();
builder.Services.AddRazorPages();

// The stand-in's services that the views inject.
builder.Services.AddSingleton<IApplicationService, ApplicationService>();
builder.Services.AddSingleton<ManagerLocalizer>();

builder.Services.AddSingleton<ICatfishAppConfiguration, CatfishAppConfiguration>();
builder.Services.AddSingleton<IWorkflowService, WorkflowService>();
builder.Services.AddScoped<AppService>();
builder.Services.AddScoped<IAppService>(sp => sp.GetRequiredService<AppService>());
builder.Services.AddScoped<IAssetRegistry>(sp => sp.GetRequiredService<AppService>());

var app = builder.Build();

app.UseStaticFiles();
app.UseRouting();
app.MapControllers();
app.MapRazorPages();

app.Run();

public partial class Program
{
}
