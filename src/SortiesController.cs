using System.Web;
using System.Web.Mvc;
using ProjetInventaire.Models;

namespace ProjetInventaire.Controllers
{
    public class SortiesController : Controller
    {
        private InventaireEntities1 db = new InventaireEntities1();

        public ActionResult SortiesStocks()
        {
            ViewBag.IdArticles = new SelectList(db.SortiesUtilisations, "IdSorties", "IdArticles");
            return View();
        }

        // POST: Sorties/SortiesStocks
        // Afin de déjouer les attaques de type models binding (sur - utilisation), activez les propriétés auxquelles vous voulez vous lier. 
        // Pour plus de détails, voir  http://go.microsoft.com/fwlink/?LinkId=317598.
        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult SortiesStocks([Bind(Include = "IdArticles,Nom,Description,Date,Quantite,Localisation")] Article sorties)
        {
            if (ModelState.IsValid)
            {
                // Only the Bind-listed properties come from the form; other properties keep their
                // defaults when saved.
                db.Articles.Add(sorties);
                db.SaveChanges();
                return RedirectToAction("SortiesStocks");
            }

            // ViewBag lasts one request, so the redisplayed form needs the list rebuilt, with the
            // posted IdArticles selected.
            ViewBag.IdArticles = new SelectList(db.SortiesUtilisations, "IdSorties", "IdArticles", sorties.IdArticles);
            return View(sorties);
        }
    }
}
