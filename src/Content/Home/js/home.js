var messages = {
	en: { login: 'Login', documentation: 'Documentation', digitalSignature: 'Digital signature', enable: 'Sign documents on the web', signUp: 'Sign up', knowMore: 'Know more', privacyPolicy: 'Privacy policy' },
	pt: { login: 'Entrar', documentation: 'Documentação', digitalSignature: 'Assinatura digital', enable: 'Assine documentos na web', signUp: 'Cadastre-se', knowMore: 'Saiba mais', privacyPolicy: 'Política de privacidade' }
};

function selectLanguage(language) {
	$('[data-message]').text(function () {
		return messages[language][$(this).data('message')];
	});
}

$(function () {
	selectLanguage('en');
	$('#selectEnUsButton').click(function (e) { e.preventDefault(); selectLanguage('en'); });
	$('#selectPtBrButton').click(function (e) { e.preventDefault(); selectLanguage('pt'); });
	$('.button-collapse').sideNav();
});
