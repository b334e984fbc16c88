/*
 * Implements IHomeClass over one GuiderEntities3 context, created with the instance and shared by
 * every method. Sign-up hashes the password with Crypto.HashPassword, and login checks it with
 * VerifyHashedPassword. Both return 0 instead of a user id on failure.
 */
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Web.Helpers;
using System.Collections.Generic;

using System.Data;
using System.Data.Entity;

namespace gartavex.Models
{
    public class HomeClass:IHomeClass
    {
        public GuiderEntities3 cx = new GuiderEntities3();
        public int signup(User u)
        {
            // Sign-up is refused with 0 when either the user name or the e-mail already exists.
            if (cx.Users.Any(us => us.UserName.Equals(u.UserName)))
            { return 0; }
            else
            {
                if (cx.Users.Any(e => e.Email.Equals(u.Email)))
                {
                    return 0;
                }
                else
                {
                    // A null password is hashed as an empty string instead of throwing.
                    u.Password = Crypto.HashPassword(u.Password ?? "");
                    cx.Users.Add(u);
                    cx.SaveChanges();
                    // Id is read after SaveChanges, so any key set by the database is the one
                    // returned.
                    return u.Id;
                }
            }

        }
        public int login(User u)
        {
            // The UserName field may hold either a user name or an e-mail. Every matching row is
            // tried in turn, and the first whose stored hash verifies gives the id.
            IQueryable<User> users = cx.Users.Where(x => (x.UserName == u.UserName || x.Email == u.UserName));
            foreach (var user in users)
            {
                if (!Crypto.VerifyHashedPassword(user.Password, u.Password ?? "")) continue;
                return user.Id;
            }
            return 0;

        }
        public bool CheckUserName(User u)
        {
            if (cx.Users.Any(us => us.UserName.Equals(u.UserName)))
            { return true; }
            else
            {
                if (cx.Users.Any(e => e.Email.Equals(u.Email)))
                {
                    return true;
                }

                return false;
            }
        }
       
        public List<User> UserIndex()
        {

            return cx.Users.ToList();

        }
        public List<Schlr> schlr()
        {
            return cx.Schlrs.ToList();
        }
        public List<Dept> dept()
        {
            return cx.Depts.ToList();
        }
        public List<Programme> getPrg(int id)
        {
            return cx.Programmes.Where(y => y.DId == id).ToList();
        }
        public User Edit(int Id = 0)
        {
            return cx.Users.Find(Id);
        }
        public bool Edit(User user)
        {
            if (user != null)
            {
                // Marking the passed entity Modified attaches it and writes every mapped column on
                // save, not just the changed ones.
                cx.Entry(user).State = EntityState.Modified;
                cx.SaveChanges();
                return true;
            }
            return false;
        }
        public User Delete(int id)
        {
            return cx.Users.Find(id);

        }
        /// <summary>
        /// Returns false without saving when no user has that id.
        /// </summary>
        public bool DeleteConfirmed(int id)
        {
            User user = cx.Users.Find(id);
            if (user != null)
            {
                cx.Users.Remove(user);
                cx.SaveChanges();
                return true;
            }
            return false;
        }
        
    }
}
