/*
 * Specification factories for User queries: lookups by Id, by user name or by passkey, an
 * unfiltered listing, and a paged name search. Each builds its filter through the protected
 * constructor and then adds includes, ordering or paging. The NotThisId variants exclude the given
 * Id, so a user's own record never matches its own name or passkey.
 */
using System;
using System.Linq.Expressions;
using TorroRa.Objects.DatabaseModels;

namespace TorroRa.Objects.Specifications
{
    public class UserSpec : BaseSpecification<User>
    {
        public static UserSpec All(bool includeGroup = false, bool includeUserZones = false, bool includeArea = false)
        {
            var spec = new UserSpec(i => true);

            if (includeGroup)
            {
                spec.AddInclude(i => i.Group);
            }

            if (includeUserZones)
            {
                spec.AddInclude(i => i.UserZones);
            }

            if (includeArea)
            {
                spec.AddInclude(i => i.UserAreas);
            }
            
            // All sorts by UserName whatever the include flags are.
            spec.ApplyOrderBy(i => i.UserName);

            return spec;
        }

        public static UserSpec ById(int id, bool includeGroup = false, bool includeGroupVendor = false, bool includeUserZones = false, bool includeArea = false,
            bool thenIncludeZone = false)
        {
            var spec = new UserSpec(i => i.Id == id);

            if (includeGroup)
            {
                spec.AddInclude(i => i.Group);
            }

            if (includeUserZones)
            {
                spec.AddInclude(i => i.UserZones);
            }

            if (includeArea)
            {
                spec.AddInclude(i => i.UserAreas);
            }
            // This names the path through UserZones to each Zone as a string, and it is added
            // whether or not includeUserZones is set.
            if (thenIncludeZone) 
            {
                spec.AddInclude("UserZones.Zone");    
            }

            return spec;
        }

        public static UserSpec ByUserName(string userName, bool includeGroup = false)
        {
            var spec = new UserSpec(i => i.UserName == userName);

            if (includeGroup)
            {
                spec.AddInclude(i => i.Group);
            }

            return spec;
        }

        public static UserSpec ByUserNameNotThisId(string userName, int notId)
        {
            // For example, with userName "kim" and notId 3, only users named "kim" whose Id is not
            // 3 match.
            return new UserSpec( i => i.UserName == userName && i.Id != notId);
        }

        public static UserSpec ByPasskey(string passkey)
        {
            return new UserSpec(i => i.Passkey == passkey);
        }

        public static UserSpec ByPasskeyNotThisId(string passkey, int notId)
        {
            return new UserSpec( i => i.Passkey == passkey && i.Id != notId);
        }
        
        public static UserSpec Search(string term, int skip, int take)
        {
            // Lowering both sides makes the substring test case-insensitive: the term "ann"
            // matches the UserName "JoAnne". skip and take are passed to paging unchanged, and
            // results are ordered by UserName.
            var spec = new UserSpec(i => 
                i.UserName.ToLower().Contains(term.ToLower()));
                        
            spec.ApplyPaging(skip, take);
            spec.ApplyOrderBy(i => i.UserName);
            return spec;
        }

        public static UserSpec ActiveByPasskey(string passkey)
        {
            // Adds an Active check and always includes Group; ByPasskey has neither.
            var spec = new UserSpec(i => i.Passkey.Equals(passkey) && i.Active == true);
            spec.AddInclude(i => i.Group);
            return spec;
        }
        
        protected UserSpec(System.Linq.Expressions.Expression<Func<User, bool>> criteria) : base(criteria)
        {
        }
    }
}
