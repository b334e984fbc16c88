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
            bool check1 = cx.Users.Any(us => us.UserName.Equals(u.UserName));
            if (check1 == true)
            { return 0; }
            else
            {
                bool check2 = cx.Users.Any(e => e.Email.Equals(u.Email));
                if (check2 == true)
                {
                    return 0;
                }
                else
                {
                    u.Password = Crypto.HashPassword(u.Password ?? "");
                    cx.Users.Add(u);
                    cx.SaveChanges();
                    return u.Id;
                }
            }

        }
        public int login(User u)
        {
            IQueryable<User> v = cx.Users.Select(x => x).Where(x => (x.UserName == u.UserName || x.Email == u.UserName));
            foreach (var ww in v)
            {
                if (!Crypto.VerifyHashedPassword(ww.Password, u.Password ?? "")) continue;
                return ww.Id;
            }
            return 0;

        }
        public bool CheckUserName(User u)
        {
            bool check1 = cx.Users.Any(us => us.UserName.Equals(u.UserName));
            if (check1 == true)
            { return true; }
            else
            {
                bool check2 = cx.Users.Any(e => e.Email.Equals(u.Email));
                if (check2 == true)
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
            return cx.Programmes.Select(x => x).Where(y => y.DId == id).ToList();
        }
        public User Edit(int Id = 0)
        {
            User program = cx.Users.Find(Id);
            return program;
        }
        public bool Edit(User program)
        {
            if (program != null)
            {
                cx.Entry(program).State = EntityState.Modified;
                cx.SaveChanges();
                return true;
            }
            return false;
        }
        public User Delete(int id)
        {
            User program = cx.Users.Find(id);
            return program;

        }
        public bool DeleteConfirmed(int id)
        {
            User program = cx.Users.Find(id);
            if (program != null)
            {
                cx.Users.Remove(program);
                cx.SaveChanges();
                return true;
            }
            return false;
        }
        
    }
}
