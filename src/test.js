const test = require('node:test');
const assert = require('assert');
const fs = require('fs');
const { JSDOM, ResourceLoader } = require('jsdom');
const site = 'http://127.0.0.1:8080';
const page = () => fetch(site).then(r => r.text(), () => '');
const wait = ms => new Promise(r => setTimeout(r, ms));
const resources = new class extends ResourceLoader {
	fetch(url, options) { return url.startsWith(site) ? super.fetch(url, options) : null; }
};

test('home page', async () => {
	const html = await page();
	assert.match(html, /materialize\.css[^]*home\.css[^]*jquery\.js[^]*materialize\.js[^]*home\.js[^]*version 1\.0\.0\.0 -->/);
	const files = html.match(/\/(Content|node_modules)\/[^"]+/g);
	assert.equal(files.length, 8);
	for (const f of files) assert.equal((await fetch(site + f)).status, 200);
});

test('language and menu', async () => {
	const { window } = await JSDOM.fromURL(site, { runScripts: 'dangerously', resources });
	await new Promise(r => window.onload = () => setTimeout(r, 50));
	const { document, MouseEvent } = window;
	const texts = () => [...document.querySelectorAll('[data-message]')].map(e => e.textContent).join();
	const click = id => document.getElementById(id).dispatchEvent(new MouseEvent('click', { cancelable: true }));
	const english = texts();
	assert.match(english, /^Login,Documentation,/);
	assert.ok(!click('selectPtBrButton'));
	assert.match(texts(), /^Entrar,Documentação,/);
	assert.ok(!click('selectEnUsButton'));
	assert.equal(texts(), english);
	document.querySelector('.button-collapse').click();
	await wait(500);
	assert.match(document.getElementById('nav-mobile').style.transform, /translateX\(0/);
});

test('analytics', { timeout: 90000 }, async () => {
	const config = fs.readFileSync('Web.config', 'utf8');
	const until = async code => { while ((await page()).match(/ga\('create', '(.*?)'/)?.[1] != code) await wait(1000); };
	fs.writeFileSync('Web.config', config.replace('Code" value=""', 'Code" value="UA-1"'));
	try {
		await until('UA-1');
	} finally {
		fs.writeFileSync('Web.config', config);
	}
	await until(undefined);
});
