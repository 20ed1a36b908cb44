/*
 * Actions of security profiles, with two lookups: all actions of one profile, and the single
 * action a profile has under a given name.
 */
using System;
using QuabeLor.Business.Profiles;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.ProfileActions
{
    /// <summary>
    /// Lista das acções dos perfis.
    /// </summary>
    [Serializable]
    public class ProfileActionList : secProfileActionList<ProfileAction>
    {
        public ProfileActionList() : base(Sige3AppBase.Database)
        {
        }

        public ProfileActionList(Sige3Database database) : base(database)
        {
        }

        public static ProfileActionList GetByProfile(Profile profile)
        {
            // Uses the profile's own database, not the shared one, so the list follows wherever
            // the profile was read from. A null profile throws here.
            var list = new ProfileActionList(profile.Database);
            list.SelectByProfile(profile.ID);
            return list;
        }

        /// <summary>
        /// A acção do perfil com este nome, ou null.
        /// </summary>
        public static ProfileAction GetByActionName(string actionName, long refProfile)
        {
            var list = new ProfileActionList(Sige3AppBase.Database);
            list.SelectRowByActionName(actionName, refProfile);
            // If the selection returns several rows, only the first is kept.
            return list.FirstOrDefault();
        }
    }
}
