/*
 * Defines the data operations the controllers depend on; NinjectWebCommon binds it to HomeClass,
 * so each controller gets that class through its constructor.
 */
using System.Web;
using System.Web.Mvc;
using System.Collections.Generic;

using System.Data.Entity;

namespace gartavex.Models
{
    public interface IHomeClass
    {
            int signup(User u);
           int login(User u);
           bool CheckUserName(User u);
           List<User> UserIndex();
           List<Schlr> schlr();
           List<Dept> dept();
       List<Programme> getPrg(int id);
       User Edit(int Id = 0);
       bool Edit(User user);
       User Delete(int id);
       bool DeleteConfirmed(int id);
    }
}
