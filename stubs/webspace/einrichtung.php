<?php
// Platzhalter (stand-in) für die Einrichtungsseite der eigentlichen Webanwendung. GET zeigt den
// Stand (offen, oder gesperrt sobald zugangsdaten.php liegt); POST prüft die Felder des Assistenten
// und schreibt zugangsdaten.php (Stand fertig) oder nennt die Fehler. Keine Datenbank.

$de = ($_GET['lang'] ?? 'en') === 'de';
$datei = __DIR__ . '/zugangsdaten.php';
$felder = ['DB_HOST', 'DB_PORT', 'DB_NAME', 'DB_USER', 'DB_PASS', 'ADMIN_USER', 'ADMIN_PASS', 'ADMIN_PASS_2',
           'UPLOAD_AUTH_USER', 'UPLOAD_AUTH_PASS', 'STATUS_API_KEY', 'REMOTE_ACCESS_BASE_DOMAIN',
           'REMOTE_ACCESS_SECRET', 'CLOUDFLARE_API_TOKEN', 'CLOUDFLARE_ACCOUNT_ID'];
$noetig = ['DB_HOST', 'DB_NAME', 'DB_USER', 'ADMIN_USER', 'ADMIN_PASS', 'UPLOAD_AUTH_USER', 'UPLOAD_AUTH_PASS'];

$stand = is_file($datei) ? 'gesperrt' : 'offen';
$fehler = [];
$meldung = '';

if ($stand === 'offen' && $_SERVER['REQUEST_METHOD'] === 'POST') {
    $werte = [];
    foreach ($felder as $feld) {
        $werte[$feld] = trim((string)($_POST[$feld] ?? ''));
    }
    foreach ($noetig as $feld) {
        if ($werte[$feld] === '') {
            $fehler[$feld] = $de ? "$feld fehlt." : "$feld is missing.";
        }
    }
    if (!isset($fehler['ADMIN_PASS']) && preg_match_all('/./su', $werte['ADMIN_PASS']) < 10) {
        $fehler['ADMIN_PASS'] = $de ? 'Das Passwort der Verwaltung braucht mindestens zehn Zeichen.'
                                    : 'The administration password needs at least ten characters.';
    }
    if ($werte['ADMIN_PASS'] !== $werte['ADMIN_PASS_2']) {
        $fehler['ADMIN_PASS_2'] = $de ? 'Die beiden Passwörter der Verwaltung sind verschieden.'
                                      : 'The two administration passwords differ.';
    }

    if ($fehler) {
        $meldung = $de ? 'Nichts gespeichert. Bitte die Angaben berichtigen.' : 'Nothing saved. Please correct the details.';
    } else {
        $werte['ADMIN_PASS'] = password_hash($werte['ADMIN_PASS'], PASSWORD_DEFAULT);
        unset($werte['ADMIN_PASS_2']);
        if (file_put_contents($datei, "<?php\nreturn " . var_export($werte, true) . ";\n", LOCK_EX) === false) {
            $meldung = $de ? 'zugangsdaten.php ließ sich nicht schreiben.' : 'zugangsdaten.php could not be written.';
        } else {
            $stand = 'fertig';
        }
    }
}

$h = fn(string $text): string => htmlspecialchars($text, ENT_QUOTES, 'UTF-8');
?>
<!DOCTYPE html>
<html lang="<?= $de ? 'de' : 'en' ?>">
<head><meta charset="utf-8"><title><?= $de ? 'Einrichtung' : 'Setup' ?></title></head>
<body>
<div id="mimemex-einrichtung" data-stand="<?= $stand ?>">
<?php if ($meldung !== ''): ?>
<div class="flash error"><?= $h($meldung) ?></div>
<?php endif; ?>
<?php if ($stand === 'offen'): ?>
<form method="post">
<?php foreach ($felder as $feld): ?>
<p><label><?= $feld ?> <input name="<?= $feld ?>" type="<?= strpos($feld, 'PASS') !== false ? 'password' : 'text' ?>"></label>
<?php if (isset($fehler[$feld])): ?><span class="feld-fehler"><?= $h($fehler[$feld]) ?></span><?php endif; ?></p>
<?php endforeach; ?>
<p><button type="submit"><?= $de ? 'Einrichten' : 'Set up' ?></button></p>
</form>
<?php elseif ($stand === 'fertig'): ?>
<p><?= $de ? 'Eingerichtet.' : 'Set up.' ?></p>
<?php else: ?>
<p><?= $de ? 'Die Einrichtung ist abgeschlossen und nimmt nichts mehr an.' : 'Setup is complete and accepts nothing further.' ?></p>
<?php endif; ?>
</div>
</body>
</html>
