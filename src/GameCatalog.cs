/*
 * Turns catalog XML into Game and Launcher objects. Both public readers deserialize the whole
 * document into the Models.XmlGames.Games shape with XmlSerializer, then copy fields into the
 * runtime types, filling defaults where values are missing. GetGameCatalog builds top-level games
 * with their test-server games nested under TestServerGames, and GetGame searches that result.
 * Parse or conversion errors are not rethrown: a failing catalog gives whatever games were built
 * before the error, and a failing launcher gives null.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using Fenberia.Data.Enums;
using Fenberia.Data.Models.XmlGames;
using NCLog;
using ThirdPartyServiceProvider = Fenberia.Data.ThirdPartyServiceProvider;

namespace Fenberia.Data
{
    public class GameCatalog
    {
        /// <summary>
        /// Stops and returns as soon as a built game's id equals gameId, so later entries are never
        /// converted. With the default null, it stops only at a game that has no id.
        /// </summary>
        public List<Game> GetGameCatalog(string catalogXml, string gameId = null)
        {
            var gameCatalogs = new List<Game>();

            try
            {
                using (var reader = new StringReader(catalogXml))
                {
                    var serializer = new XmlSerializer(typeof(Models.XmlGames.Games));
                    var games = (Models.XmlGames.Games)serializer.Deserialize(reader);

                    foreach (var game in games.Game)
                    {
                        var createdGame = AddGameFromXmlGame(game);

                        foreach (var testGame in game.TestGame)
                        {
                            // Test games use the same mapping as top-level ones, but their own
                            // TestGame lists are not read.
                            createdGame.TestServerGames.Add(AddGameFromXmlGame(testGame));
                        }

                        gameCatalogs.Add(createdGame);

                        if (createdGame.GameId == gameId)
                        {
                            return gameCatalogs;
                        }
                    }
                }
            }

            
            catch (Exception ex)
            {
                // Errors go to the console rather than the logger. Games added before the failure
                // are still returned.
                Console.WriteLine(ex);
            }

            return gameCatalogs;
        }

        /// <summary>
        /// Copies one XML game into a Game. Several conversions here can throw, and that aborts the
        /// whole GetGameCatalog loop: a non-numeric signature, or an unknown packing or network
        /// enum name.
        /// </summary>
        private Game AddGameFromXmlGame(Models.XmlGames.Game xmlGame)
        {
            var createdGame = new Game
            {
                Title = xmlGame.Title,
            };

            createdGame.GameServerName = xmlGame.GameServerName;
            createdGame.ResourceId = xmlGame.ResourceId;
            createdGame.DownloadFolder = xmlGame.DownloadFolder;
            createdGame.GameId = xmlGame.GameId;
            createdGame.UpdateServerAddress = xmlGame.UpdateServerAddress;
            createdGame.AppId = xmlGame.AppId;
            createdGame.AppGroupId = xmlGame.AppGroupId;
            createdGame.MenuItems = ConvertMenuItems(xmlGame.Menu);
            // Stays a string; a missing attribute becomes "0".
            createdGame.AllowMultiClient = xmlGame.AllowMultiClient ?? "0";
            // Only the exact lowercase text "true" enables it; "True" or "1" give false.
            createdGame.AllowOverlayAgent = xmlGame.AllowOverlayAgent == "true";
            // Convert.ToUInt32 turns null into 0 but throws on non-numeric or out-of-range text.
            createdGame.OverlayGameSignature = Convert.ToUInt32(xmlGame.OverlayGameSignature);
            createdGame.CrossPromotionAppGroupCode = xmlGame.CrossPromotionAppGroupCode;
            createdGame.CrossPromotionMissionKey= xmlGame.CrossPromotionMissionKey;
            // Missing or non-integer text gives 18; "15" gives 15.
            createdGame.GameRatingAge = xmlGame.GameRatingAge.ToIntOrDefault(18);
            // No element leaves it null. A missing packing type defaults to DIVISION_PACKING, and
            // an unknown name throws.
            createdGame.L1UpdaterInfo = xmlGame.L1UpdaterInfo == null ? null :
                new L1UpdaterInfo
                {
                     ServerType = xmlGame.L1UpdaterInfo.ServerType,
                     PackingType = ConvertEnumIfNullSetDefault(xmlGame.L1UpdaterInfo.PackingType, L1PackingVersion.DIVISION_PACKING)
                };
            createdGame.AlternativeRegistrySubKeys = xmlGame.AlternativeRegistrySubKeys;
            // No element or an empty kind gives FreeToPlay with empty strings. A kind equal to
            // "paytoplay" in any letter case gives PayToPlay, and any other text falls back to
            // FreeToPlay.
            createdGame.BusinessModel = xmlGame.BusinessModel == null || string.IsNullOrEmpty(xmlGame.BusinessModel.BusinessModelKind) ?
                new BusinessModel() { BusinessModelKind = BusinessModelKind.FreeToPlay, AppGroupCode = string.Empty, PurchaseUri = string.Empty }:
                    new BusinessModel()
                    {
                        BusinessModelKind = xmlGame.BusinessModel.BusinessModelKind.ToLower() == "paytoplay" ? BusinessModelKind.PayToPlay : BusinessModelKind.FreeToPlay,
                        AppGroupCode = xmlGame.BusinessModel.AppGroupCode ?? string.Empty,
                        PurchaseUri = xmlGame.BusinessModel.PurchaseUri ?? string.Empty
                    };
            createdGame.IsRepresentative = xmlGame.IsRepresentative;
            createdGame.WebContentFilters = xmlGame.WebContentFilters;
            createdGame.SupportsMPlayer = xmlGame.SupportsMPlayer;
            // An empty value gives Public. Any other value must be an exact (case-sensitive) enum
            // name or a number, or conversion throws.
            createdGame.NetworkScope = !string.IsNullOrEmpty(xmlGame.NetworkScope) ? 
                ConvertEnumIfNullSetDefault(xmlGame.NetworkScope, NetworkScope.Public) : NetworkScope.Public;
            createdGame.PublishContinents = xmlGame.PublishContinents;
            createdGame.CreateAccountUri = xmlGame.CreateAccountUri;

            return createdGame;
        }

        /// <summary>
        /// Null or empty returns the default. Parsing is case-sensitive and also accepts numeric
        /// text, even numbers with no named member. Anything else throws
        /// InvalidEnumArgumentException instead of falling back.
        /// </summary>
        private TEnum ConvertEnumIfNullSetDefault<TEnum>(string source, TEnum defaultValue) where TEnum : struct
        {
            if(string.IsNullOrEmpty(source))
            {
                return defaultValue;
            }

            TEnum result;
            if (Enum.TryParse(source, out result))
            {
                return result;    
            }
            throw new InvalidEnumArgumentException($"{source}에 맞는 enum 값이 없습니다.");
        }

        /// <summary>
        /// Needs a non-null list. Each XML menu becomes one MenuItem, in the same order.
        /// </summary>
        private List<MenuItem> ConvertMenuItems(List<Models.XmlGames.MenuItem> menus)
        {
            var menuItems = new List<MenuItem>();

            menus.ForEach(x =>
            {
                menuItems.Add(new MenuItem
                {
                    Id = x.Id,
                    Title = x.Title,
                    Uri = x.Uri,
                    ExternalBrowser = x.ExternalBrowser,
                    Tag = x.Tag
                });
            });

            return menuItems;
        }

        /// <summary>
        /// Parses the XML up to twice. A top-level game with the id wins over a test-server game
        /// with the same id, and null comes back when neither exists.
        /// </summary>
        public Game GetGame(string gameId, string catalogXml)
        {
            return GetGameCatalog(catalogXml).FirstOrDefault(x => x.GameId == gameId) ?? GetGameCatalog(catalogXml).SelectMany(x => x.TestServerGames).FirstOrDefault(x => x.GameId == gameId);
        }

        /// <summary>
        /// Returns an empty string, so the launcher keeps the GameId from the XML unchanged.
        /// </summary>
        private string GetLauncherGameIdPrefix()
        {
            return string.Empty;
        }

        /// <summary>
        /// Builds the Launcher from the catalog's launcher element and returns null if anything
        /// fails.
        /// </summary>
        public Launcher GetLauncher(string catalogXml, ServiceRegion serviceRegion)
        {
            Launcher launcher = null;

            try
            {
                using (var reader = new StringReader(catalogXml))
                {
                    Logger.Instance.Debug("이 후 내부에서 두 개의 FileNotFoundException이 발생하시만 신경 쓸 필요없다.");
                    Logger.Instance.Debug("참고: http://devnotes.example/blog/c-xmlserializer-filenotfound-exception/");

                    var serializer = new XmlSerializer(typeof(Models.XmlGames.Games));
                    var games = (Models.XmlGames.Games)serializer.Deserialize(reader);

                    // The constructor applies the region's languages before the initializer runs.
                    // Login, ExternalAuthentication and Profile become null when their elements
                    // are absent. Inside Profile, every sub-element must be present, and each
                    // WindowTitle falls back to a fixed name. MPlayerAgent is read
                    // unconditionally, so a missing element throws and the method returns null.
                    launcher = new Launcher(serviceRegion)
                    {
                        Title = games.Launcher.Title,
                        ResourceId = games.Launcher.ResourceId,
                        DownloadFolder = games.Launcher.DownloadFolder,

                        GameId = games.Launcher.GameId + GetLauncherGameIdPrefix(),
                        UpdateServerAddress = games.Launcher.UpdateServerAddress,

                        LoginWebUri = games.Launcher.LoginWebUri,
                        LoginWebAppId = games.Launcher.LoginWebAppID,
                        AccountWebUri = games.Launcher.AccountWebUri,

                        BuffToonUri = games.Launcher.BuffToonUri,
                        HelpUri = games.Launcher.HelpUri,
                        WelvelioUri = games.Launcher.WelvelioUri,
                        OpenBetaEventUri = games.Launcher.OpenBetaEventUri,

                        TeenServiceGamePlayTimeUri = games.Launcher.TeenServiceGamePlayTimeUri,

                        DownloadPageUri = games.Launcher.DownloadPageUri,

                        OverrideCss = games.Launcher.OverrideCss,
                        ThirdPartyWebUri = games.Launcher.ThirdPartyWebUri,
                        SignUpProcessUri = games.Launcher.SignUpProcessUri,
                        MaintenanceServiceUri = games.Launcher.MaintenanceServiceUri,
                        OpenSourceLicenseUri = games.Launcher.OpenSourceLicenseUri,
                        AppId = games.Launcher.AppId,
                        Login = games.Launcher.Login != null ? new Login
                        {
                            CreateAccountUri = games.Launcher.Login.CreateAccountUri,
                            CantLoginUri = games.Launcher.Login.CantLoginUri,
                        } : null,
                        ExternalAuthentication = games.Launcher.ExternalAuthentication != null ? new ExternalAuthentication
                        {
                            Facebook = games.Launcher.ExternalAuthentication.Facebook,
                            Google = games.Launcher.ExternalAuthentication.Google,
                            Apple = games.Launcher.ExternalAuthentication.Apple
                        } : null,
                        Profile = games.Launcher.Profile != null ? new Profile
                        {
                            Charge = new ProfileUriInfo
                            {
                                Uri = games.Launcher.Profile.Charge.Uri,
                                IsExternal = games.Launcher.Profile.Charge.IsExternal,
                                WindowTitle = games.Launcher.Profile.Charge.WindowTitle ?? "ProfileCharge"
                            },
                            Present = new ProfileUriInfo
                            {
                                Uri = games.Launcher.Profile.Present.Uri,
                                IsExternal = games.Launcher.Profile.Present.IsExternal,
                                WindowTitle = games.Launcher.Profile.Present.WindowTitle ?? "ProfilePresent"
                            },
                            MyPage = new ProfileUriInfo
                            {
                                Uri = games.Launcher.Profile.MyPage.Uri,
                                IsExternal = games.Launcher.Profile.MyPage.IsExternal,
                                WindowTitle = games.Launcher.Profile.MyPage.WindowTitle ?? "ProfileMypage"
                            },
                            Content = new ProfileUriInfo
                            {
                                Uri = games.Launcher.Profile.Content.Uri,
                                IsExternal = games.Launcher.Profile.Content.IsExternal,
                                WindowTitle = games.Launcher.Profile.Content.WindowTitle ?? "ProfileContent"
                            },
                            Coupon = new ProfileUriInfo
                            {
                                Uri = games.Launcher.Profile.Coupon.Uri,
                                IsExternal = games.Launcher.Profile.Coupon.IsExternal,
                                WindowTitle = games.Launcher.Profile.Coupon.WindowTitle ?? "ProfileCoupon"
                            },
                            Security = new ProfileUriInfo
                            {
                                Uri = games.Launcher.Profile.Security.Uri,
                                IsExternal = games.Launcher.Profile.Security.IsExternal,
                                WindowTitle = games.Launcher.Profile.Security.WindowTitle ?? "ProfileSecurity"
                            },
                            Center = new ProfileUriInfo
                            {
                                Uri = games.Launcher.Profile.Center.Uri,
                                IsExternal = games.Launcher.Profile.Center.IsExternal,
                                WindowTitle = games.Launcher.Profile.Center.WindowTitle ?? "ProfileCenter"
                            }
                        } : null,
                        SsoDomains = games.Launcher.SsoDomains,
                        MPlayerAgent = new MPlayerAgent
                        {
                            AppStoreImageUri = games.Launcher.MPlayerAgent.AppStoreImageUri,
                            PlayStoreImageUri = games.Launcher.MPlayerAgent.PlayStoreImageUri,
                            AppStoreUri = games.Launcher.MPlayerAgent.AppStoreUri,
                            PlayStoreUri = games.Launcher.MPlayerAgent.PlayStoreUri,
                            QRCodeUri = games.Launcher.MPlayerAgent.QRCodeUri,
                            ServiceInfoUri = games.Launcher.MPlayerAgent.ServiceInfoUri,
                            MaintenanceUri = games.Launcher.MPlayerAgent.MaintenanceUri
                        },
                        SecondaryAuth = GetSecondaryAuths(games.Launcher.SecondaryAuthentication),
                        ThirdPartyServiceProviders = GetThirdPartyUriRegexList(games.Launcher.ThirdPartyServiceProviders)
                    };
                }
            }

            catch (Exception ex)
            {
                // The exception fires inside the initializer before the assignment, so launcher
                // stays null.
                Logger.Instance.Error(ex);
            }            

            return launcher;
        }

        /// <summary>
        /// A null list passes through as null rather than empty. Entries are matched on Provider
        /// against the already-added Name.
        /// </summary>
        private List<ThirdPartyServiceProvider> GetThirdPartyUriRegexList(List<Models.XmlGames.ThirdPartyServiceProvider> thirdPartyList)
        {
            if (thirdPartyList == null)
            {
                return null;
            }

            var newList = new List<ThirdPartyServiceProvider>();
            foreach (var third in thirdPartyList)
            {
                // Keeps the first entry of each provider; later entries of the same provider are
                // skipped.
                if(newList.FirstOrDefault(x=> x.Name == third.Provider) == null)
                {
                    newList.Add(new ThirdPartyServiceProvider(third.Provider, third.UriRegexList));
                }
            }

            return newList;
        }

        /// <summary>
        /// A null section gives null. Each auth entry always gets four UriInfo objects; a missing
        /// element yields a null Uri and IsExternal false. AuthInfos itself must be non-null.
        /// </summary>
        private SecondaryAuthentication GetSecondaryAuths(Models.XmlGames.SecondaryAuthentication secondaryAuthentication)
        {
            if (secondaryAuthentication == null)
            {
                return null;
            }

            var authInfos = new List<AuthInfo>();
            foreach (var authInfo in secondaryAuthentication.AuthInfos)
            {
                authInfos.Add(new AuthInfo
                {
                    Type = authInfo.Type,
                    Register = new UriInfo
                    {
                        Uri = authInfo.Register?.Uri,
                        IsExternal = authInfo.Register?.IsExternal ?? false
                    },
                    Unregister = new UriInfo
                    {
                        Uri = authInfo.Unregister?.Uri,
                        IsExternal = authInfo.Unregister?.IsExternal ?? false
                    },
                    Guide = new UriInfo
                    {
                        Uri = authInfo.Guide?.Uri,
                        IsExternal = authInfo.Guide?.IsExternal ?? false
                    },
                    BackupAuth = new UriInfo
                    {
                        Uri = authInfo.BackupAuth?.Uri,
                        IsExternal = authInfo.BackupAuth?.IsExternal ?? false
                    }
                });
            }

            // Title is never null either; a missing title gives an empty UriInfo.
            return new SecondaryAuthentication
            {
                AuthInfos = authInfos,
                Title = new UriInfo
                {
                    Uri = secondaryAuthentication.Title?.Uri,
                    IsExternal = secondaryAuthentication.Title?.IsExternal ?? false
                }
            };
        }

        /// <summary>
        /// Wraps each pattern's Value; throws on a null list.
        /// </summary>
        private List<Pattern> ConvertPatternToString(List<Models.XmlGames.Pattern> patterns)
        {
            var stringPatterns = new List<Pattern>();

            // Keeps the input order, one Pattern per entry.
            patterns.ForEach(x =>
            {
                stringPatterns.Add(new Pattern
                {
                    Value = x.Value
                });
            });

            return stringPatterns;
        }
    }
}
