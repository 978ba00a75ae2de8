CREATE TABLE Articles (IdArticles INTEGER PRIMARY KEY, Nom, Description, Date, Quantite, Localisation);
CREATE TABLE SortiesUtilisations (IdSorties INTEGER PRIMARY KEY, IdArticles);
