<%@ Application Inherits="ProjetInventaire.MvcApplication" %>
