<%@ Application Inherits="biblio.Global" %>
