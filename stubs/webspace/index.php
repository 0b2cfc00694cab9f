<?php
// Platzhalter (stand-in) für die Startseite der eigentlichen Webanwendung; im Container das
// Merkmal einer vorhandenen Installation.

$eingerichtet = is_file(__DIR__ . '/zugangsdaten.php');
?>
<!DOCTYPE html>
<html>
<head><meta charset="utf-8"><title>Webserver</title></head>
<body>
<p><?= $eingerichtet ? 'Eingerichtet. / Set up.' : '<a href="einrichtung.php">Einrichtung / Setup</a>' ?></p>
</body>
</html>
